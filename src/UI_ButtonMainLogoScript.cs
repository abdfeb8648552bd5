/*
 * Registers the child object named ObleLor as a button that opens a store publisher search.
 */
using UnityEngine;


public class UI_ButtonMainLogoScript : UI_Screen_Base {

	void Start(){
		GameObject go = TNUtils.GetChildGO (this.gameObject, "ObleLor");
		AddButtonGO (go, buttonPressed);
	}

	public void buttonPressed(GameObject go){
		Application.OpenURL("market://search?q=pub:ObleLor");
	}
}
