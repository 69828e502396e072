// Stand-in for the sample assets' CrossPlatformInput: a button is down in the frame the host presses it.
public static class CrossPlatformInput
{
    public static string pressed;

    public static bool GetButtonDown(string name)
    {
        return name == pressed;
    }
}
