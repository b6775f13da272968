/*
 * Backs the pause-menu buttons. pause freezes the game through Time.timeScale and shows the panel
 * tagged "paused", along with its first two children as buttons. Menu and Resume hide them again
 * and restore normal time, and Menu also returns to the MainMenu scene. Both pause and Menu also
 * call Appodeal.show(3).
 */
using UnityEngine;
using UnityEngine.UI;
using AppodealAds.Unity.Api;
using AppodealAds.Unity.Common;


public class pauseScript : MonoBehaviour
{
    /// <summary>
    /// Expects an object tagged "paused" with at least two children that each carry an Image and a
    /// Button, and looks it up again on every line.
    /// </summary>
    public void pause(){
        Appodeal.show(3);
        Time.timeScale=0f;
        GameObject.FindGameObjectWithTag("paused").GetComponent<Image>().enabled = true;
        GameObject.FindGameObjectWithTag("paused").transform.GetChild(0).GetComponent<Image>().enabled = true;
        GameObject.FindGameObjectWithTag("paused").transform.GetChild(0).GetComponent<Button>().interactable = true;
        GameObject.FindGameObjectWithTag("paused").transform.GetChild(1).GetComponent<Image>().enabled = true;
        GameObject.FindGameObjectWithTag("paused").transform.GetChild(1).GetComponent<Button>().interactable = true;
    }
    public void Menu(){
        GameObject.FindGameObjectWithTag("paused").GetComponent<Image>().enabled = false;
        GameObject.FindGameObjectWithTag("paused").transform.GetChild(0).GetComponent<Image>().enabled = false;
        GameObject.FindGameObjectWithTag("paused").transform.GetChild(0).GetComponent<Button>().interactable = false;
        GameObject.FindGameObjectWithTag("paused").transform.GetChild(1).GetComponent<Image>().enabled = false;
        GameObject.FindGameObjectWithTag("paused").transform.GetChild(1).GetComponent<Button>().interactable = false;
        // Time scale is set back before loading so the next scene does not start frozen, since
        // timeScale persists across scene loads.
        Time.timeScale=1f;
        Application.LoadLevel("MainMenu");
        Appodeal.show(3);
    }
    public void Resume(){
        GameObject.FindGameObjectWithTag("paused").GetComponent<Image>().enabled = false;
        GameObject.FindGameObjectWithTag("paused").transform.GetChild(0).GetComponent<Image>().enabled = false;
        GameObject.FindGameObjectWithTag("paused").transform.GetChild(0).GetComponent<Button>().interactable = false;
        GameObject.FindGameObjectWithTag("paused").transform.GetChild(1).GetComponent<Image>().enabled = false;
        GameObject.FindGameObjectWithTag("paused").transform.GetChild(1).GetComponent<Button>().interactable = false;
        Time.timeScale=1f;
    }
}
