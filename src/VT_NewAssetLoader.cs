/// <summary>
/// Holds a process-wide static flag that starts true.
/// </summary>
public class VT_NewAssetLoader
{
    public static bool canReadQRCode = true;
}
