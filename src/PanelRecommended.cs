/*
 * A panel of buttons for other games. Each handler opens a store page chosen by platform: an https
 * address on iPhone and a market: address on Android. Start sets the localized title, and Show and
 * Hide switch the black screen on and off.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelRecommended : Panel {
	private Text mTitle;
	
	public override void Awake () {
		base.Awake ();
		
		mTitle = transform.Find("Title").GetComponent<Text>();
	}

	public override void Start() {
		base.Start ();

		mTitle.text = Localization.Get (TranslateState.RecommendedGames);
	}

	public override void Show () {
		base.Show ();

		Interface.SetBlackScreen(true, true);
		// The touch sound plays after the base Show and the black screen.
		Audio.PlayOneTime(SoundType.TouchSound);
	}

	public override void Hide () {
		base.Hide();

		// Clears the black screen that Show turned on, using the same second argument.
		Interface.SetBlackScreen(false, true);
	}
	
	public void onCarMechanic() {
		// Only iPhone and Android have an address. On any other platform, including desktop or
		// editor builds, the click does nothing.
		if(Application.platform == RuntimePlatform.IPhonePlayer) {
			Application.OpenURL ("https://itunes.apple.com/us/app/car-mechanic-simulator-2014/id880054307");
		} else if(Application.platform == RuntimePlatform.Android) {
			Application.OpenURL ("market://details?id=com.example.cms2014");
		}
	}

	public void onTruckFix() {
		if(Application.platform == RuntimePlatform.IPhonePlayer) {
			Application.OpenURL ("https://itunes.apple.com/us/app/truck-fix-simulator-2014/id910078091");
		} else if(Application.platform == RuntimePlatform.Android) {
			Application.OpenURL ("market://details?id=com.example.truckfix");
		}
	}

	public void onFarmFix() {
		if(Application.platform == RuntimePlatform.IPhonePlayer) {
			Application.OpenURL ("https://itunes.apple.com/us/app/farm-fix-simulator-2014/id908629744");
		} else if(Application.platform == RuntimePlatform.Android) {
			Application.OpenURL ("market://details?id=com.example.farmfix");
		}
	}

	public void onDinerMania() {
		if(Application.platform == RuntimePlatform.IPhonePlayer) {
			Application.OpenURL ("https://itunes.apple.com/us/app/diner-mania/id781438722");
		} else if(Application.platform == RuntimePlatform.Android) {
			Application.OpenURL ("market://details?id=net.example.dinermania");
		}
	}
}
