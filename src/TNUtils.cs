/*
 * Finds a direct child of parent by name, and gives null when no Transform matches.
 */
using UnityEngine;

public static class TNUtils {
	public static GameObject GetChildGO(GameObject parent, string name){
		Transform child = parent.transform.Find (name);
		return child != null ? child.gameObject : null;
	}
}
