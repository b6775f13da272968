/*
 * On start, shows whichever of the five objects matches the saved "level" scene name (Game2 to
 * Game5) and hides the other four. resume calls Appodeal.show(3) and then loads that saved scene,
 * or the scene "Game" when none is stored.
 */
using UnityEngine;
using AppodealAds.Unity.Api;
using AppodealAds.Unity.Common;

public class whichlevel : MonoBehaviour
{
    public GameObject falsh;
    public GameObject captain;
    public GameObject spider;
    public GameObject deadpool;
    public GameObject marshal;
    // Start is called before the first frame update
    void Start()
    {
        // For any other value, including no saved level, all five objects keep their state from
        // the scene.
        if (PlayerPrefs.GetString("level")=="Game2"){
            falsh.SetActive(false);
            captain.SetActive(false);
            spider.SetActive(true);
            deadpool.SetActive(false);
            marshal.SetActive(false);
        }
        else if (PlayerPrefs.GetString("level")=="Game3"){
            falsh.SetActive(false);
            captain.SetActive(true);
            spider.SetActive(false);
            deadpool.SetActive(false);
            marshal.SetActive(false);
        }
        else if (PlayerPrefs.GetString("level")=="Game4"){
            falsh.SetActive(false);
            captain.SetActive(false);
            spider.SetActive(false);
            deadpool.SetActive(true);
            marshal.SetActive(false);
        }
        else if(PlayerPrefs.GetString("level")=="Game5"){
            falsh.SetActive(false);
            captain.SetActive(false);
            spider.SetActive(false);
            deadpool.SetActive(false);
            marshal.SetActive(true);
        }
    }

    public void resume(){
        Appodeal.show(3);
        // PlayerPrefs.GetString returns an empty string when the key was never set, which routes
        // to the default scene.
        if (PlayerPrefs.GetString("level")!=string.Empty){
            Application.LoadLevel(PlayerPrefs.GetString("level"));
        }
        else{
            Application.LoadLevel("Game");
        }
    }

}
