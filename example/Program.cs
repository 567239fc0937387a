// Plays the engine's part. Words: qr (a QR error), bundle (a missing bundle), press (the button).
using UnityEngine;

var scanner = new GameObject();
var panel = new VT_ErrorMessage { scanner = scanner };
panel.SendMessage("Awake");
panel.SendMessage("Start");

foreach (var arg in args)
{
    if (arg == "qr") vt_events.QRError();
    if (arg == "bundle") vt_events.BundleExistenceError();
    if (arg == "press") panel.OnButtonPressed();
    System.Console.WriteLine($"{arg}: panel {panel.gameObject.activeSelf}, scanner {scanner.activeSelf}, globalErrorFlag {vt_events.globalErrorFlag}");
}
