using Android.Runtime;

namespace DevExpress.Xamarin.Android.Editors {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.editors']/interface[@name='ChipItemViewProvider']"
	[global::Android.Runtime.Register ("com/devexpress/editors/ChipItemViewProvider", "", "DevExpress.Xamarin.Android.Editors.IChipItemViewProviderInvoker")]
	public interface IChipItemViewProvider : global::Android.Runtime.IJavaObject
	{

		/// <summary>
		/// The Register attribute binds this getter to the Java method getItemCount with JNI
		/// signature "()I", meaning no arguments and an int result. The connector string names the
		/// handler in IChipItemViewProviderInvoker that Java calls use to reach a managed
		/// implementation. Changing the Java name, the signature or the handler name breaks that
		/// lookup.
		/// </summary>
		int ItemCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/interface[@name='ChipItemViewProvider']/method[@name='getItemCount' and count(parameter)=0]"
			[Register ("getItemCount", "()I", "GetGetItemCountHandler:DevExpress.Xamarin.Android.Editors.IChipItemViewProviderInvoker, DevExpress.Xamarin.Android.Editors")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/interface[@name='ChipItemViewProvider']/method[@name='getViewByIndex' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getViewByIndex", "(I)Landroid/view/View;", "GetGetViewByIndex_IHandler:DevExpress.Xamarin.Android.Editors.IChipItemViewProviderInvoker, DevExpress.Xamarin.Android.Editors")]
		global::Android.Views.View GetViewByIndex (int index);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/interface[@name='ChipItemViewProvider']/method[@name='getViewTypeByIndex' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getViewTypeByIndex", "(I)I", "GetGetViewTypeByIndex_IHandler:DevExpress.Xamarin.Android.Editors.IChipItemViewProviderInvoker, DevExpress.Xamarin.Android.Editors")]
		int GetViewTypeByIndex (int index);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/interface[@name='ChipItemViewProvider']/method[@name='recycleView' and count(parameter)=3 and parameter[1][@type='android.view.View'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("recycleView", "(Landroid/view/View;II)V", "GetRecycleView_Landroid_view_View_IIHandler:DevExpress.Xamarin.Android.Editors.IChipItemViewProviderInvoker, DevExpress.Xamarin.Android.Editors")]
		void RecycleView (global::Android.Views.View view, int index, int viewType);

	}
}
