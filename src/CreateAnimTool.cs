/*
 * Builds an AnimationClip with one curve per Transform property in attributes, all sharing the
 * same keyframes, and attaches it under the given name to a new Animation component on go.
 */
using UnityEngine;

public static class CreateAnimTool {
	public static Animation AddAnim(string name, GameObject go, Keyframe[] keyFrames, string[] attributes, WrapMode wrapMode){
		AnimationClip clip = new AnimationClip ();
		clip.wrapMode = wrapMode;
		foreach (string attribute in attributes) {
			// An empty relative path aims the curve at go's own Transform rather than at a child.
			clip.SetCurve ("", typeof(Transform), attribute, new AnimationCurve (keyFrames));
		}
		Animation anim = go.AddComponent<Animation> ();
		anim.AddClip (clip, name);
		return anim;
	}
}
