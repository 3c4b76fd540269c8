/*
 * Wraps StartApp ad loading and showing. Start creates one load listener and one display listener
 * and requests a first ad. The listeners record callbacks in public flags, and getAd reads the
 * load flag to decide whether to show an ad.
 */
using UnityEngine;
using StartApp;

public class StartappScript : MonoBehaviour {

	private bool adAvailable;
	private bool loadingAd;

	public AdDisplayListenerImpl showListener;
	public AdEventListenerImpl loadListener;

	void awake()
	{
	
	}

	void Start () {
		showListener = new AdDisplayListenerImpl ();
		loadListener = new AdEventListenerImpl ();
		StartAppWrapper.loadAd (loadListener);
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void getAd()
	{

		if (loadListener.adLoaded) {
			StartAppWrapper.showAd (showListener);
		} 
		// A fresh load is requested whether or not an ad was shown, and the load flag is left as
		// it is.
		StartAppWrapper.loadAd (loadListener);
	}
	public void getAdold()
	{
		// A shown or unloaded ad counts as unavailable: both flags are reset and a load is
		// requested; otherwise the loaded ad is shown.
		if ((showListener.adShown) || (!loadListener.adLoaded)) 
		{
			showListener.adShown = false;
			loadListener.adLoaded = false;
			adAvailable = false;
		} 
		else 
		{
			adAvailable = true;
		}

		if (adAvailable) {
			StartAppWrapper.showAd (showListener);
		} else {
			StartAppWrapper.loadAd (loadListener);
		}
	}
}
public class AdEventListenerImpl : StartAppWrapper.AdEventListener {

	public bool adLoaded;

	public AdEventListenerImpl () {
		adLoaded = false;
	}

	public virtual void onReceiveAd () {
		adLoaded = true;
	}

	public virtual void onFailedToReceiveAd () {
		adLoaded = false;
	}

}

public class AdDisplayListenerImpl : StartAppWrapper.AdDisplayListener {

	public bool adShown;
	
	public AdDisplayListenerImpl () {
		adShown = false;
	}
	
	public virtual void adHidden () {
	}
	
	public virtual void adDisplayed () {
		adShown = true;
	}

	public virtual void adClicked () {
	}

}
