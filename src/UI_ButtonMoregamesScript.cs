/*
 * Hides itself when SKUHelper asks, and registers itself as a button opening a store publisher
 * search.
 */
using UnityEngine;


public class UI_ButtonMoregamesScript : UI_Screen_Base {

	void Start(){
		if (SKUHelper.ShouldDestroyMoreGamesButton ()) {
			gameObject.SetActive(false);
		}
		AddButtonGO (this.gameObject, buttonPressed);
	}

	void buttonPressed(GameObject go){
		Application.OpenURL("market://search?q=pub:ObleLor");
	}
}
