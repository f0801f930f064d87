/*
 * Carries the year, month and day from a Java onDateChanged callback to DateChanged handlers. The
 * constructor stores them as given and the properties only return them, with no conversion to
 * DateTime.
 */
using Android.Runtime;

namespace DevExpress.Xamarin.Android.Editors
{
	public partial class DateEdit
	{
		// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.editors']/class[@name='DateEdit.DateChangedEventArgs']"
		public class DateChangedEventArgs : global::System.EventArgs
		{
			private global::DevExpress.Xamarin.Android.Editors.DateEdit edit;
			private int year;
			private int month;
			private int dayOfMonth;

			public DateChangedEventArgs (global::DevExpress.Xamarin.Android.Editors.DateEdit? edit, int year, int month, int dayOfMonth)
			{
				this.edit = edit;
				this.year = year;
				this.month = month;
				this.dayOfMonth = dayOfMonth;
			}

			public int Year {
				get { return year; }
			}

			public int Month {
				get { return month; }
			}

			public int DayOfMonth {
				get { return dayOfMonth; }
			}
		}
	}
}
