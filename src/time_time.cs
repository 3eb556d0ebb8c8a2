/*
 * Counts down total_time seconds into a Text on this object, shown as minutes:seconds, and stores
 * time in PlayerPrefs "waqt" according to "cond"; at zero it sets cond to 3 and loads GameOver
 * half a second later.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;

public class time_time : MonoBehaviour {

    public float total_time = 0f;
    private float goal_time = 0;
    private int seconds;
    private int minutes;
    private Text waqt;

	void Start () {
        // The deadline is fixed once here, so each frame recomputes the remaining time from it.
        goal_time = Time.time + total_time;
        waqt = GetComponent<Text>();
	}
	
	
	void Update () {
        // The cast truncates; 61.7 seconds left gives 1:1.
        int t = (int)(goal_time - Time.time);
        minutes = t / 60;
        seconds = t % 60;
        if (minutes == 0 && seconds == 0)
        {
            PlayerPrefs.SetInt("cond", 3);
            StartCoroutine("wait");
            
        }
        waqt.text = minutes.ToString()+":"+seconds.ToString();
        if(PlayerPrefs.GetInt("cond") == 1 || PlayerPrefs.GetInt("cond") == 2){
            // This stores the elapsed time; with total_time 90 and t 30 it stores 60.
            PlayerPrefs.SetInt("waqt", (int)(-(t - total_time)));
            print(PlayerPrefs.GetInt("waqt"));
        }else if (PlayerPrefs.GetInt("cond") == 3)
        {
            PlayerPrefs.SetInt("waqt", (int)total_time);
        }

    }

    IEnumerator wait(){
        yield return new WaitForSeconds(0.5f);
        Application.LoadLevel("GameOver");

    }

    
}
