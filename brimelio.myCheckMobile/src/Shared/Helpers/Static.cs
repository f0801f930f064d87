namespace brimelio.myCheckMobile.Shared.Helpers
{
    using System;

    public static class Static
    {
        /// <summary>
        /// Discount reason put on the option products of a package sold at option prices.
        /// </summary>
        public static readonly Guid GlobalDefaultSalePricePerOptionPackageDiscount = new Guid("5b0f6a84-1d3e-4c59-9a57-2f1c8e0d7a31");

        /// <summary>
        /// Disposes o when it is disposable; anything else is left alone.
        /// </summary>
        public static void DisposeDisposable(this object o)
        {
            (o as IDisposable)?.Dispose();
        }
    }
}
