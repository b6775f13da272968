/*
 * Runs a timed intro sequence when the scene starts: a round banner chosen by the saved "round"
 * value, then the fight banner, then the controls, with the real enemy replacing the fake one.
 * Each step schedules the next with Invoke, so the controls appear 6.5 seconds after Start (1.5 +
 * 3 + 2) in scaled time.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;

public class gameuimanager : MonoBehaviour
{
	public GameObject round1_image;
	public GameObject round_2_image;
	public GameObject round_3_image;
	public GameObject fight;
	public GameObject controlsui;
	public GameObject realenemy;
	public GameObject fakeenemy;
	void Start(){
        Invoke("round", 1.5f);
    }

    /// <summary>
    /// Values other than 0, 1 or 2 change no banner but still lead on to the fight step.
    /// </summary>
    private void round(){
        if (PlayerPrefs.GetInt("round")==0){
            round1_image.SetActive(true);
            round_2_image.SetActive(false);
            round_3_image.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("round")==1){
            round_2_image.SetActive(true);
            round_3_image.SetActive(false);
            round1_image.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("round")==2){
            round_3_image.SetActive(true);
            round_2_image.SetActive(false);
            round1_image.SetActive(false);
        }
        Invoke("fightround", 3f);
    }

    private void fightround(){
        round1_image.SetActive(false);
        round_2_image.SetActive(false);
        round_3_image.SetActive(false);
        fight.SetActive(true);
        Invoke("controls",2f);
    }

    private void controls(){
        fight.SetActive(false);
        controlsui.SetActive(true);
        fakeenemy.SetActive(false);
        realenemy.SetActive(true);
    }
}
