/*
 * Cycles among three environment objects on the "ChangeEnv" button, showing only the one matching
 * the current selection. The starting choice comes from Shared.Instance.env; each press advances
 * it from 01 to 02 to 03 and back to 01, stores it in PlayerPrefs under "SelectedEnv" and reloads
 * the current scene.
 */
using UnityEngine;

public class ChangeEnv : MonoBehaviour 
{
    public string selectedEnv;
    public GameObject[] Envs;

    void Awake () 
    {
        selectedEnv = Shared.Instance.env;
        SetSelectedEnv();
    }

    void Update () 
    {
        if (CrossPlatformInput.GetButtonDown("ChangeEnv"))
        {
            switch (selectedEnv) 
            {
                case "01": 
                    selectedEnv = "02";
                    break;

                case "02": 
                    selectedEnv = "03";
                    break;

                case "03": 
                    selectedEnv = "01";
                    break;
            }
            
            // Saved before the reload because loading the level rebuilds the scene's objects, this
            // component included.
            PlayerPrefs.SetString("SelectedEnv", selectedEnv);
            Application.LoadLevelAsync(Application.loadedLevelName);
        }    
    }
	
	/// <summary>
	/// Envs needs at least three entries, with indices 0 to 2 matching "01" to "03"; any other
	/// value changes no object, leaving each as it was set in the scene.
	/// </summary>
	void SetSelectedEnv()
    {
        switch (selectedEnv)
        {
            case "01":
                Envs[0].SetActive(true);
                Envs[1].SetActive(false);            
                Envs[2].SetActive(false);
                break;

            case "02":
                Envs[0].SetActive(false);
                Envs[1].SetActive(true);            
                Envs[2].SetActive(false);
                break;

            case "03":
                Envs[0].SetActive(false);
                Envs[1].SetActive(false);            
                Envs[2].SetActive(true);
                break;
        }
    }
}
