/*
 * Lists where an image can sit: left, top, right, bottom or centered.
 */
namespace brimelio.myCheckMobile.Helpers
{
    public enum ImageOrientation
    {
        ImageToLeft,
        ImageOnTop,
        ImageToRight,
        ImageOnBottom,
        ImageCentered
    }
}
