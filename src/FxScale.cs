/*
 * In Awake, scales the particle systems on this object and its children to match the object's
 * world scale.
 */
using UnityEngine;

public class FxScale : MonoBehaviour {
	
    private ParticleSystem[] particleSystems;

    void Awake()
    {        
        ScaleParticles();
    }

    private void ScaleParticles()
    {
        particleSystems = gameObject.GetComponentsInChildren<ParticleSystem>();
        for (int i = 0; i < particleSystems.Length; i++)
        {
            // Only the x component of the world scale is used. For example, a world x scale of 2
            // doubles start lifetime, start size and gravity modifier. This runs once, so later
            // scale changes are not applied.
            particleSystems[i].startLifetime *= transform.lossyScale.x;
            particleSystems[i].startSize *= transform.lossyScale.x;
            particleSystems[i].gravityModifier *= transform.lossyScale.x;
        }
    }
}
