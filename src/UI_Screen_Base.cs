/*
 * Base for UI screens: it keeps one static controller selection shared by all screens and wires
 * buttons by adding a listener whose OnClick passes the clicked object to a handler. Subclasses
 * override InitScreen.
 */
using UnityEngine;

public class UI_Screen_Base : MonoBehaviour {

	public delegate void ButtonDelegate(GameObject go);

	public static GameObject ControllerSelection;
	public GameObject ControllerInitialSelection;

	public virtual void InitScreen(){
	}

	public void SetControllerInitialSelection(){
		ControllerSelection = ControllerInitialSelection;
	}

	public void ResetPosition(){
		transform.localPosition = Vector3.zero;
	}

	public void AddButtonGO(GameObject go, ButtonDelegate handler){
		go.AddComponent<ButtonListener> ().handler = handler;
	}

	public void AddButtonGOChild(GameObject parent, string name, ButtonDelegate handler){
		// A missing child gives null here, and AddButtonGO then throws.
		AddButtonGO (TNUtils.GetChildGO (parent, name), handler);
	}

	class ButtonListener : MonoBehaviour {
		public ButtonDelegate handler;

		void OnClick(){
			handler (gameObject);
		}
	}
}
