/// <summary>
/// Shared static flags for the OUYA unlock and for finished rating; RatingDone sets the latter.
/// </summary>
public static class GameVars {
	public static bool OUYA_Unlocked;
	public static bool RatingIsDone;

	public static void RatingDone(){
		RatingIsDone = true;
	}
}
