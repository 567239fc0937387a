using UnityEngine;

// Provides error feedback to the user.
// There are different type of errors, check vt_events class.
public class VT_ErrorMessage : MonoBehaviour
{
    // the reference to the scanner to display in case of error.
    public GameObject scanner;


    /// <summary>
    /// Runs after Awake, so hiding happens once handlers are attached.
    /// </summary>
    void Start()
    {
        // starts with this set to false, because at the startup the app does not produce errors.
        // error can only come from barcode scanner error (handled in HandleOnQRError) and from
        // the system that checks the bundles (handled in HandleOnBundleExistenceErrorEvent).
        gameObject.SetActive(false);
    }

    private void Awake()
    {
        // Subscribed in Awake, not OnEnable, so the handlers stay attached while the panel is
        // hidden and can show it.
        vt_events.OnQRError += HandleOnQRError;
        vt_events.OnBundleExistenceErrorEvent += HandleOnBundleExistenceErrorEvent;
    }

    /// <summary>
    /// Unlike a scan error, a missing bundle leaves the scanner visible.
    /// </summary>
    private void HandleOnBundleExistenceErrorEvent()
    {
        gameObject.SetActive(true);
    }

    private void OnDestroy()
    {
        // Without unsubscribing, the events would keep calling into this destroyed object.
        vt_events.OnQRError -= HandleOnQRError;
        vt_events.OnBundleExistenceErrorEvent -= HandleOnBundleExistenceErrorEvent;
    }

    private void HandleOnQRError()
    {
        // disables the qr scanner.
        scanner.SetActive(false);
        // enables this gameobject (error message)
        gameObject.SetActive(true);
    }

    // hook to the button to dismiss the error message.
    public void OnButtonPressed()
    {
        // remove global error.
        vt_events.globalErrorFlag = false;

        // enables reading QR codes again.
        VT_NewAssetLoader.canReadQRCode = true;

        // and re-enables the scanner.
        if (scanner)
        {
            scanner.SetActive(true);
        }

        // and disables this gameobject to continue the app on its way...
        gameObject.SetActive(false);
    }
    void Update()
    {
    }
}
