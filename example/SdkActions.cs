/// <summary>
/// Host actions that stand for the native SDK layer calling into the game (an Android callback's
/// JSON, the iOS callbacks, iOS exit/pause/resume); the SDK issue adds them here.
/// </summary>
public static class SdkActions
{
    public static bool Run(string action, string rest)
    {
        switch (action)
        {
            default:
                return false;
        }
    }
}
