// Does Unity's part, the game's part that opens the rating box, and a player's taps.
using System;
using UnityEngine;

public static class Program {

	static GameObject Make(string name, params string[] children){
		GameObject go = new GameObject (name);
		foreach (string child in children) {
			// Each child is parented under go so that GetChildGO can find it by name later.
			new GameObject (child).transform.SetParent (go.transform);
		}
		return go;
	}

	public static void Main(string[] args){
		// args[0] must name a SKUType member, such as OUYA; it is set before any component is
		// added, because the stub runs Awake and Start inside AddComponent.
		SKUHelper.SKU = Enum.Parse<SKUHelper.SKUType> (args[0]);
		GameObject logo = Make ("Logo", "ObleLor");
		GameObject moreGames = Make ("MoreGames");
		GameObject explosion = Make ("Explosion");
		new GameObject ("Receipts").AddComponent<OUYALoadReceiptsScript> ();
		logo.AddComponent<UI_ButtonMainLogoScript> ();
		moreGames.AddComponent<UI_ButtonMoregamesScript> ();
		// The lifetime is set before ParticleSystemAutoDestroy is added and starts, and the tests
		// expect Destroy Explosion in 2.5 s.
		explosion.AddComponent<ParticleSystem> ().startLifetime = 2.5f;
		explosion.AddComponent<ParticleSystemAutoDestroy> ();
		UI_RateBox rateBox = Make ("RateBox", "btn_yes", "btn_no", "Star1", "Star2", "Star3", "Star4", "Star5").AddComponent<UI_RateBox> ();
		rateBox.SetCallback (result => Console.WriteLine ("RateBox " + result));
		rateBox.InitScreen ();
		TNUtils.GetChildGO (logo, "ObleLor").SendMessage ("OnClick");
		moreGames.SendMessage ("OnClick");
		// args[1] names a rate box child, such as btn_yes; an unknown name gives null, and
		// SendMessage then throws.
		TNUtils.GetChildGO (rateBox.gameObject, args[1]).SendMessage ("OnClick");
		Console.WriteLine ("OUYA_Unlocked " + GameVars.OUYA_Unlocked);
	}
}
