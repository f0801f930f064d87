/*
 * Internal contract holding an OnReturn callback that receives a bool.
 */
using System;
namespace brimelio.myCheckMobile.Interfaces
{
    interface IDialogResult
    {
        Action<bool> OnReturn { get; set; }
    }
}
