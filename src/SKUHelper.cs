public static class SKUHelper {
	public enum SKUType { GooglePlay, Amazon, OUYA }

	public static SKUType SKU = SKUType.GooglePlay;

	public static bool IsGooglePlay(){
		return SKU == SKUType.GooglePlay;
	}

	public static bool IsAmazon(){
		return SKU == SKUType.Amazon;
	}

	public static bool IsOUYA(){
		return SKU == SKUType.OUYA;
	}

	// Only Google Play's store app opens the button's market: URL.
	public static bool ShouldDestroyMoreGamesButton(){
		return !IsGooglePlay ();
	}
}
