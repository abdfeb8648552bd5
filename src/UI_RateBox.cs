/*
 * Shows a rating dialog. InitScreen wires the yes and no buttons and starts a scale pop on up to
 * five star children. Either button marks rating as done in GameVars, reports the choice to any
 * callback given through SetCallback, and hides the dialog; yes first opens a store rating page.
 */
using UnityEngine;
using System.Collections.Generic;



public class UI_RateBox : UI_Screen_Base {
	
	UIController.DialogResultDelegate	callback;
	
	public override void InitScreen(){
		SetControllerInitialSelection ();
		ResetPosition ();
		AddButtonGOChild(this.gameObject, "btn_yes",		YesPressed);
		AddButtonGOChild(this.gameObject, "btn_no",			NoPressed);
		// Every star gets index 0, so all five pop together with no stagger.
		AddAnimToLevelButton ("Star1", 0);
		AddAnimToLevelButton ("Star2", 0);
		AddAnimToLevelButton ("Star3", 0);
		AddAnimToLevelButton ("Star4", 0);
		AddAnimToLevelButton ("Star5", 0);
	}

	void AddAnimToLevelButton(string name, int index){
		GameObject button = TNUtils.GetChildGO (this.gameObject, name);
		if (button != null) {
			AddAnimToLevelButton(button, index);
		}
	}
	
	void AddAnimToLevelButton(GameObject go, int index){
		// The index delays the pop: index 2 holds until 0.6 s, swells to 1.2 at 0.9 s and settles
		// at 1.0 at 1.0 s.
		float offset = index * 0.3f;
		List<Keyframe> keyFrameList = new List<Keyframe> ();
		keyFrameList.Add (new Keyframe(0.0f, 0.0f));
		keyFrameList.Add (new Keyframe(offset, 0.0f));
		keyFrameList.Add (new Keyframe(offset+0.3f, 1.2f)); 
		keyFrameList.Add (new Keyframe(offset+0.4f, 1.0f)); 
		Keyframe[] keyFrames = keyFrameList.ToArray(); 
		string[] AttributesArray = { "localScale.x", "localScale.y" };
		// WrapMode.ClampForever plays the pop once and holds its last frame, at full scale.
		Animation anim = CreateAnimTool.AddAnim ("comeon", go, keyFrames, AttributesArray, WrapMode.ClampForever);
		anim.Play ("comeon");
	}
	
	public void SetCallback(UIController.DialogResultDelegate _callback) {
		callback = _callback;
	}
	
	public void YesPressed(GameObject go){
		DoStoreRatings ();
		GameVars.RatingDone ();
		// The callback is optional; without SetCallback the dialog just hides.
		if (callback != null) {
			callback.Invoke(UIController.DialogResult.Yes);
		}
		this.gameObject.SetActive (false);
	}
	
	public void NoPressed(GameObject go){
		GameVars.RatingDone ();
		if (callback != null) {
			callback.Invoke(UIController.DialogResult.No);
		}
		this.gameObject.SetActive (false);
	}

	void DoStoreRatings(){
		if (SKUHelper.IsGooglePlay ()) {
			Application.OpenURL (AppInfo.GooglePlay_Ratings_URL);
		}
		if (SKUHelper.IsAmazon ()) {
			Application.OpenURL(AppInfo.Amazon_Ratings_URL);
		}
	}

}
