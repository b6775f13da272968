/*
 * Caches a rewarded video on Awake and shows it from watch if it has loaded. Three seconds later,
 * the static hp flag becomes true if a network connection is reachable, whether or not a video was
 * shown.
 */
using UnityEngine;
using AppodealAds.Unity.Api;
using AppodealAds.Unity.Common;

public class watch_video_script : MonoBehaviour
{
    public static bool hp=false;
    private void Awake()
    {
        Appodeal.cache(Appodeal.REWARDED_VIDEO);
    }
    public void watch(){
        if (Appodeal.isLoaded(Appodeal.REWARDED_VIDEO))
		{
            Appodeal.show(Appodeal.REWARDED_VIDEO);
        }
        Invoke("no",3f);
    }
    private void no(){
        if(hp==false){
        if(Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork || Application.internetReachability == NetworkReachability.ReachableViaCarrierDataNetwork){
            hp=true;
        }
        }
    }
}
