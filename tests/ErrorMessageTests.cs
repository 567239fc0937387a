/*
 * Drives the error panel through the stub engine's lifecycle and the static error events, checking
 * which objects end up active. Panel sends Awake then Start, after which the panel starts hidden.
 * Both tests share static state, so each ends by sending OnDestroy; afterwards, events leave the
 * panel hidden.
 */
using UnityEngine;
using Xunit;

public class ErrorMessageTests
{
    static VT_ErrorMessage Panel(GameObject scanner)
    {
        var panel = new VT_ErrorMessage { scanner = scanner };
        panel.SendMessage("Awake");
        panel.SendMessage("Start");
        return panel;
    }

    [Fact]
    public void ErrorsShowIt()
    {
        var scanner = new GameObject();
        var panel = Panel(scanner);
        Assert.False(panel.gameObject.activeSelf);
        vt_events.QRError();
        Assert.True(panel.gameObject.activeSelf && !scanner.activeSelf);
        // the button shows the scanner again, and a missing bundle leaves it shown.
        panel.OnButtonPressed();
        vt_events.BundleExistenceError();
        Assert.True(panel.gameObject.activeSelf && scanner.activeSelf);
        panel.SendMessage("OnDestroy");
    }

    [Fact]
    public void ButtonHidesIt()
    {
        var panel = Panel(null);
        vt_events.BundleExistenceError();
        // Cleared first so the assertion below shows that the button press sets it back to true.
        VT_NewAssetLoader.canReadQRCode = false;
        panel.OnButtonPressed();
        Assert.True(!panel.gameObject.activeSelf && !vt_events.globalErrorFlag && VT_NewAssetLoader.canReadQRCode);
        panel.SendMessage("OnDestroy");
        vt_events.BundleExistenceError();
        vt_events.QRError();
        Assert.False(panel.gameObject.activeSelf);
    }
}
