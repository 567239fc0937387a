using System;

// The app's errors: its scripts report them here, and VT_ErrorMessage shows them.
public static class vt_events
{
    public static bool globalErrorFlag;
    public static event Action OnQRError;
    public static event Action OnBundleExistenceErrorEvent;

    // the barcode scanner could not read a code.
    public static void QRError()
    {
        globalErrorFlag = true;
        OnQRError?.Invoke();
    }

    // the check found a bundle missing.
    public static void BundleExistenceError()
    {
        globalErrorFlag = true;
        OnBundleExistenceErrorEvent?.Invoke();
    }
}
