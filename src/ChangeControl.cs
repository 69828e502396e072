/*
 * Switches between two input setups by activating one of two objects and keeping the choice in
 * PlayerPrefs, so it survives a scene reload.
 */
using UnityEngine;

public class ChangeControl : MonoBehaviour
{
    public string selectedCtrl;
    public GameObject[] Ctrls;

    void Awake()
    {
        // With no saved value the "isTilt" setup is used, so the first launch activates Ctrls[0].
        selectedCtrl = PlayerPrefs.GetString("Controller", "isTilt");
        SetSelectedControl();
    }

    void Start()
    {

    }

    void Update()
    {
        if (CrossPlatformInput.GetButtonDown("ChangeCtrls"))
        {
            switch (selectedCtrl)
            {
                case "isTilt":
                    selectedCtrl = "isAnalog";
                    break;

                case "isAnalog":
                    selectedCtrl = "isTilt";
                    break;
            }

            PlayerPrefs.SetString("Controller", selectedCtrl);
            // Reloading the current scene runs Awake again, which reads the saved value and
            // activates the matching object; a value matching neither case is saved and reloaded
            // unchanged.
            Application.LoadLevelAsync(Application.loadedLevelName);
        }
    }

    /// <summary>
    /// Ctrls needs at least two entries; for an unrecognised value neither object is touched.
    /// </summary>
    void SetSelectedControl()
    {
        switch (selectedCtrl)
        {
            case "isTilt":
                Ctrls[0].SetActive(true);
                Ctrls[1].SetActive(false);
                break;

            case "isAnalog":
                Ctrls[0].SetActive(false);
                Ctrls[1].SetActive(true);
                break;
        }
    }
}
