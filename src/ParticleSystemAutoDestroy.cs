/*
 * Destroys the GameObject after its longest child particle system finishes, using duration plus
 * start lifetime, with one second as the minimum.
 */
using UnityEngine;

public class ParticleSystemAutoDestroy: MonoBehaviour
{
	void Start()
	{
		float MaxTimeToDestroy = 1.0f;
		ParticleSystem[] ParticleSystems = GetComponentsInChildren<ParticleSystem>();
		foreach(ParticleSystem System in ParticleSystems) {
			float TotalTime = System.duration + System.startLifetime;
			if(TotalTime > MaxTimeToDestroy) {
				MaxTimeToDestroy = TotalTime;
			}
		}
		
		Destroy(gameObject, MaxTimeToDestroy);
	}
}
