using UnityEngine;

public class Shared
{
    public static Shared Instance = new Shared();

    // Read at each access, so a reloaded scene sees what was saved before it.
    public string env
    {
        get { return PlayerPrefs.GetString("SelectedEnv", "01"); }
    }
}
