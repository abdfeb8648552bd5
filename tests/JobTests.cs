/*
 * Runs Program.Main with a store name and a rate box button while capturing console output, then
 * checks the printed sequence and the flags. Run clears the static GameVars flags first, because
 * they persist between runs.
 */
using System;
using System.IO;
using Xunit;

public class JobTests {

	static string Run(params string[] args){
		GameVars.OUYA_Unlocked = GameVars.RatingIsDone = false;
		StringWriter output = new StringWriter ();
		Console.SetOut (output);
		Program.Main (args);
		return output.ToString ();
	}

	[Theory]
	[InlineData ("GooglePlay btn_yes", "OpenURL market://search?q=pub:ObleLor\nOpenURL market://details?id=com.example.game\nRateBox Yes")]
	[InlineData ("Amazon btn_yes", "OpenURL amzn://apps/android?p=com.example.game\nRateBox Yes")]
	[InlineData ("OUYA btn_no", "RateBox No")]
	public void EachStoreRunsTheJobs(string command, string ending){
		// The command splits into args[0], the store, and args[1], the tapped button's name.
		string output = Run (command.Split (' '));
		Assert.Contains ("Destroy Explosion in 2.5 s\nPlay comeon on Star1", output);
		Assert.EndsWith ("Star5\nOpenURL market://search?q=pub:ObleLor\n" + ending + "\nOUYA_Unlocked False\n", output);
		Assert.True (GameVars.RatingIsDone);
	}

	[Fact]
	public void OuyaReceiptUnlocks(){
		// The OUYA stub hands every receipt in its static list to the listener, so one receipt
		// here should set OUYA_Unlocked; the list is cleared afterwards for the other tests.
		OuyaSDK.receipts.Add (new OuyaSDK.Receipt ());
		Assert.EndsWith ("OUYA_Unlocked True\n", Run ("OUYA", "btn_no"));
		OuyaSDK.receipts.Clear ();
	}
}
