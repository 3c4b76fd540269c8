/*
 * Handles input each frame: Escape asks the tagged ad manager for an ad, then quits after a
 * six-second wait, and one or two touches load scene index 2.
 */
using UnityEngine;
using System.Collections;

public class InputManagerScript : MonoBehaviour {

	StartappScript startappScript;

	// Use this for initialization
	void Start () {
		startappScript = GameObject.FindGameObjectWithTag ("AdManager").GetComponent<StartappScript>();
	}
	
	// Update is called once per frame
	void Update () {
	
		if (getEscapeInput())
		{
			StartCoroutine("quitApp");
		} 
		// Three or more simultaneous touches are ignored.
		if (Input.touchCount >0 && Input.touchCount <3)
		{
			Application.LoadLevel(2);
		}
	}
	
	bool getEscapeInput()
	{
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			return true;
		}	
		else
		{
			return false;
		}
	}
	
	IEnumerator quitApp()
	{
		startappScript.getAd();
		yield return new WaitForSeconds(6);
		Application.Quit();
	}
}
