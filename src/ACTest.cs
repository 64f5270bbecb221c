/*
 * Drives a flashlight screen. Start hides the on/off visuals and initializes AndroidCommons.
 * Update then redraws the button and background pair from the flash flag every frame, so
 * FlashLight only has to flip the flag and toggle the device flash. Update also makes two back
 * presses within 1.8 seconds quit the app, with allowClose and the CloseDelay coroutine tracking
 * that window.
 */
using System.Collections;
using System.Collections.Generic;
using CodX.Android;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class ACTest : MonoBehaviour
{
    public bool interStitialDisplay;

    /// <summary>
    /// Set by the first Escape press and cleared by CloseDelay. An Escape press while it is true
    /// quits.
    /// </summary>
    private bool allowClose;
    private bool flash;
    public GameObject ButtonOn;
    public GameObject ButtonOff;
    public GameObject BackgroundOn;
    public GameObject BackgroundOff;

    void Start()
    {
        flash = false;
        ButtonOff.SetActive(false);
        ButtonOn.SetActive(false);
        BackgroundOn.SetActive(false);
        AndroidCommons.Init();

    }

    void Update()
    {
        if (flash == false)
        {
            ButtonOn.SetActive(false);
            BackgroundOn.SetActive(false);
            BackgroundOff.SetActive(true);
            ButtonOff.SetActive(true);
      

        }
        else
        {
            BackgroundOff.SetActive(false);
            ButtonOff.SetActive(false);
            ButtonOn.SetActive(true);
            BackgroundOn.SetActive(true);


        }
        // Back pressed twice in quick succession quits the app.
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            if (allowClose)
            {
                Application.Quit();
            }
            else
            {
                allowClose = true;
                AndroidCommons.Toast("Press back again to exit");
                // The coroutine is started by name, so this string must match the CloseDelay
                // method.
                StartCoroutine("CloseDelay");
            }
        }
    }

    /// <summary>
    /// Turning the light off also sets interStitialDisplay, which this class never resets.
    /// </summary>
    public void FlashLight()
    {
        if (flash)
        {
            flash = false;
            interStitialDisplay = true;

        }
        else
        {
            flash = true;
        }
        AndroidCommons.ToggleFlash();
    }

   

    IEnumerator CloseDelay()
    {
        yield return new WaitForSeconds(1.8f);
        allowClose = false;
    }

   

   
}
