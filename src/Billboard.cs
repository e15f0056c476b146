/*
 * Shows an advertising image on a world billboard and hides it on Release. The sprite name joins
 * the ad type, a platform suffix and Front or Side; Advertising_1 on a non-desktop side board
 * gives "Advertising_1_Side".
 */
using UnityEngine;

public class Billboard : MonoBehaviour 
{
	[System.NonSerialized]
	public Advertising mAdvertising;
	
	SpriteRenderer mImage;
	
	void Awake()
	{
		mImage = transform.Find("Image").GetComponent<SpriteRenderer>();
		mImage.gameObject.SetActive(false);
	}
	
	public void Set(Advertising advertising)
	{
		mAdvertising = advertising;
		mImage.sprite = Content.GetBuilding(mAdvertising.mData.mType.ToString() + (Helper.IsDesktop() ? "_Desktop" : "_") + (gameObject.name.Contains("Front") ? "Front" : "Side"));
		mImage.gameObject.SetActive(true);
	}
	
	public void Release()
	{
		mAdvertising = null;
		mImage.gameObject.SetActive(false);
	}
}
