/*
 * Spawns one light from LightPrefab at start when Globals.EmissionMod is at least 0.5, attaching
 * it to this object either as a transform child or through the prefab's PseudoParent component.
 */
using UnityEngine;

public class LightAdd : MonoBehaviour {
	public Light LightPrefab;
	private Light system;
	public bool UsePseudoParenting;
	// Use this for initialization
	void Start () 
	{
		if (Globals.EmissionMod >= 0.5f)
		{
				if (LightPrefab != null)
				{
					system = Instantiate (LightPrefab, transform.position, transform.rotation) as Light; 
					if (UsePseudoParenting == false)
					{
						system.transform.parent = transform;
					}
					else
					{
						system.GetComponent<PseudoParent>().Parent = gameObject;
					}
					system.transform.localPosition = new Vector3 (0f, -20f, 0f); 
				}
		}

	}
}
