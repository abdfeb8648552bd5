/*
 * Builds store rating URIs for Google Play and Amazon by appending Application.bundleIdentifier to
 * a fixed prefix, read again on each get.
 */
using UnityEngine;

public static class AppInfo {
	public static string GooglePlay_Ratings_URL { get { return "market://details?id=" + Application.bundleIdentifier; } }
	public static string Amazon_Ratings_URL { get { return "amzn://apps/android?p=" + Application.bundleIdentifier; } }
}
