/*
 * Builds a four-walled arena at scene start and keeps a shared drift setting in step with it.
 * Start chooses positions, scales and rotations for the top, bottom, left and right walls by
 * ArenaType, then instantiates the four prefab Rigidbodies and parents them to this object. After
 * that it starts a music track. Update copies Drift into Globals every frame.
 */
using UnityEngine;

public class ArenaConstructor : MonoBehaviour {

	public enum ArenaType
	{
		Standard 	= 0,
		Show		= 1,
	}

	public int MusicTrackNum = 1;
	public ArenaType Type;
	public Globals.DriftDirection Drift;
	/// <summary>
	/// Prefabs set in the inspector; the lower-case fields on the next line receive the
	/// instantiated copies.
	/// </summary>
	public Rigidbody WallT, WallB, WallL, WallR;
	public Rigidbody wallR, wallT, wallB, wallL;

	private Quaternion WallTRot;
	private Quaternion WallBRot;
	private Quaternion WallLRot;
	private Quaternion WallRRot;

	private Vector3 WallTPos;
	private Vector3 WallBPos;
	private Vector3 WallLPos;
	private Vector3 WallRPos;

	private Vector3 WallTScale;
	private Vector3 WallBScale;
	private Vector3 WallLScale;
	private Vector3 WallRScale;

	// Use this for initialization
	void Start () {
		// A Type matching neither case leaves the wall fields at their defaults, so the walls
		// would spawn at the origin with zero scale.
		switch(Type)
		{
			case ArenaType.Standard:
				WallTPos = new Vector3(0,150,0);
				WallTScale = new Vector3(1,120,1);
				// The 90-degree Z rotation lays the top and bottom walls flat, so their Y scale
				// (120 or 150) sets their length across the arena.
				WallTRot = Quaternion.Euler(0, 0, 90);

				WallBPos = new Vector3(0,-150,0);
				WallBScale = new Vector3(1,150,1);
				WallBRot = Quaternion.Euler(0, 0, 90);

				WallLPos = new Vector3(-290,0,0);
				WallLScale = new Vector3(1,25,1);
				WallLRot = Quaternion.Euler(0, 0, 0);

				WallRPos = new Vector3(290,0,0);
				WallRScale = new Vector3(1,25,1);
				WallRRot = Quaternion.Euler(0, 0, 0);

				break;
			case ArenaType.Show:
				WallTPos = new Vector3(0,100,0);
				WallTScale = new Vector3(1,120,1);
				WallTRot = Quaternion.Euler(0, 0, 90);
				
				WallBPos = new Vector3(0,-100,0);
				WallBScale = new Vector3(1,120,1);
				WallBRot = Quaternion.Euler(0, 0, 90);
				
				// Show arenas are wider and shorter than Standard ones: side walls sit at ±410
				// instead of ±290, and top and bottom at ±100 instead of ±150.
				WallLPos = new Vector3(-410,0,0);
				WallLScale = new Vector3(1,25,1);
				WallLRot = Quaternion.Euler(0, 0, 0);
				
				WallRPos = new Vector3(410,0,0);
				WallRScale = new Vector3(1,25,1);
				WallRRot = Quaternion.Euler(0, 0, 0);
				
				break;
		}
		wallT =  ((Rigidbody) Instantiate(WallT, WallTPos, WallTRot));
		wallT.transform.localScale = WallTScale;
		// Parenting keeps the walls under the arena object, so they move and are destroyed with
		// it.
		wallT.transform.parent = gameObject.transform;
		wallB =  ((Rigidbody) Instantiate(WallB, WallBPos, WallBRot));
		wallB.transform.localScale = WallBScale;
		wallB.transform.parent = gameObject.transform;
		wallL =  (Rigidbody) Instantiate(WallL, WallLPos, WallLRot);
		wallL.transform.localScale = WallLScale;
		wallL.transform.parent = gameObject.transform;
		wallR =  (Rigidbody) Instantiate(WallR, WallRPos, WallRRot);
		wallR.transform.localScale = WallRScale;
		wallR.transform.parent = gameObject.transform;

		MusicHandler.PlayMusic(MusicTrackNum);
	}
	
	// Update is called once per frame
	void Update () 
	{
		// Written every frame, so a runtime change to Drift takes effect at once, and any other
		// write to Globals.Drift is replaced while this component runs.
		Globals.Drift = Drift;
	}
}
