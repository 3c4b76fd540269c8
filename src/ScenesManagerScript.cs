using UnityEngine;

public class ScenesManagerScript : MonoBehaviour {

	float timer;
	float splashDuration = 3f;

	// Use this for initialization
	void Start () {
		timer = 0;
	}
	
	// Update is called once per frame
	void Update () {
		timer += Time.deltaTime;
		// After three seconds the splash moves on to the scene named Start.
		if (timer > splashDuration)
		{
			timer = 0;
			Application.LoadLevel("Start");
		}
	}
}
