/*
 * One name row in the main-menu player list. A click passes the row to the players panel, and the
 * row's color changes through Select and Deselect. GetName returns the displayed text, which is
 * the name given to Set.
 */
using UnityEngine;
using UnityEngine.UI;

public class PlayerItem : MonoBehaviour {
	[System.NonSerialized]
	public RectTransform mRect;

	Text mName;

	void Awake () {
		mName = transform.Find("Name").GetComponent<Text>();
		mRect = GetComponent<RectTransform>();
	}

	public void Set(string name) {
		mName.text = name;
	}

	public void OnClick() {
		MainMenu.mPanelPlayers.Select(this);
	}

	public void Select() {
		mName.color = Color.yellow;
	}

	public void Deselect() {
		mName.color = Color.white;
	}

	public string GetName() {
		return mName.text;
	}
}
