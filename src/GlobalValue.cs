/// <summary>
/// Keeps the shared sound switch in one static flag, on by default.
/// </summary>
public static class GlobalValue
{
    public static bool isSound = true;
}
