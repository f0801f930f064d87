// Stand-in for ZXing.Net.Mobile.Forms' ZXingScannerPage (package ZXing.Net.Mobile.Forms, not served
// here): there is no camera, so the page holds an Entry for the text a scan would return. Completing it
// while IsScanning and IsAnalyzing raises OnScanResult with a ZXing.Result (from the served ZXing.Net)
// carrying that text, as a QR code.
using Xamarin.Forms;
using ZXing;

namespace ZXing.Net.Mobile.Forms
{
    public delegate void ScanResultDelegate(Result result);

    public class ZXingScannerPage : ContentPage
    {
        public event ScanResultDelegate OnScanResult;

        public bool IsScanning { get; set; } = true;

        public bool IsAnalyzing { get; set; } = true;

        public ZXingScannerPage()
        {
            var entry = new Entry { Placeholder = "Scanned code" };
            entry.Completed += (s, e) =>
            {
                if (IsScanning && IsAnalyzing && !string.IsNullOrEmpty(entry.Text))
                    OnScanResult?.Invoke(new Result(entry.Text, null, null, BarcodeFormat.QR_CODE));
            };
            Content = entry;
        }
    }
}
