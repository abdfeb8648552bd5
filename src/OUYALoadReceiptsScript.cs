/*
 * On OUYA builds, requests the player's purchase receipts from the OUYA SDK at startup and sets
 * GameVars.OUYA_Unlocked when any arrive; elsewhere the component removes itself.
 */
using System.Collections.Generic;
using UnityEngine;

public class OUYALoadReceiptsScript : MonoBehaviour, OuyaSDK.IRequestReceiptsListener
{
	void Awake() 
	{
		if(!SKUHelper.IsOUYA()) {
			Destroy(this);
		} else {
			OuyaSDK.registerRequestReceiptsListener(this);
			OuyaSDK.requestReceipts ();
		}
	}

	void OnDestroy()
	{
		if(SKUHelper.IsOUYA()) {
			// Registration happens only on OUYA, so unregistering is gated the same way.
			OuyaSDK.unregisterRequestReceiptsListener(this);
		}
	}

	#region IRequestReceiptsListener implementation

	public void RequestReceiptsOnSuccess (List<OuyaSDK.Receipt> receipts)
	{
		if(receipts == null) {
			return;
		}
		
		// An empty receipt list leaves the unlock flag unchanged.
		if(receipts.Count > 0) {
			GameVars.OUYA_Unlocked = true;
		}
	}

	public void RequestReceiptsOnFailure (int errorCode, string errorMessage)
	{
		
	}

	public void RequestReceiptsOnCancel ()
	{
		
	}
	#endregion
}
