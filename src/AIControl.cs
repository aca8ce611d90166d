/*
 * Moves an AI craft each frame according to its MoveType and keeps its roll inside a band around a
 * level heading. Start picks a vertical direction and does any per-type setup. Update reads facing
 * from ConstantMovement or ConstantMovementVertical when present, then moves the transform through
 * Left and Up. After moving, Pitch tilts the craft and a clamp holds its z angle between RotMin
 * and RotMax. MovingUp and MovingLeft are shared by the movement cases, by the trigger handler
 * that flips them at tagged walls, and by the public DirectionLeft and DirectionUp setters that
 * spawners call.
 */
using UnityEngine;

public class AIControl : MonoBehaviour
{
	public enum MoveType{Straight, Weave, Zig, LoopSingle, Avoid, Boss1, RightSideBounce, LeftSideBounce, FullArenaBounce, RandomisedWeave, ScrapeTop, ScrapeBottom, None, VertStraight, VertZig, Arrive}
	public MoveType Type;
	/// <summary>
	/// Holds the vertical distance travelled in Weave, the seconds elapsed in RandomisedWeave, and
	/// a countdown in LoopSingle.
	/// </summary>
	float ActionTimer;
	public float MoveSpeed=45f;
	/// <summary>
	/// WeaveDist is a distance in Weave but a duration in seconds once RandomWeaveTimer sets it;
	/// LastY is the height recorded after the last clamp, which Pitch compares against.
	/// </summary>
	float WeaveDist=75f, LastY;
	public bool AutoPitch=true;
	public bool DirectionControl=true;
	/// <summary>
	/// RotMin, RotMax and RotEven are overwritten every Update, so values set in the inspector do
	/// not last.
	/// </summary>
	public float RotSpeed=75f, RotMin=230f, RotMax=310f, RotEven=270f,ArriveDist=300f;
	public bool MovingLeft=true, FacingLeft=true;
	public bool Active, ActionActive, MovingUp=false, FacingUp=false, Spins=false;
	
	void Start()
	{
		// GetFloat(1f) + 1f lies in 1 to 2, so MovingUp is true for the upper half of the draws.
		if(RandomNumGen.GetFloat(1f) +1f >1.5f)
		{ MovingUp = true; }
		else
		{ MovingUp = false; }
		
		switch(Type)
		{
		case MoveType.LoopSingle: ActionTimer = 3f;
			break;
		case MoveType.RandomisedWeave: RandomWeaveTimer();
			break;
		// ScrapeTop and ScrapeBottom override the random draw above, so the craft heads for its
		// wall first.
		case MoveType.ScrapeTop: MovingUp = true;
			break;
		case MoveType.ScrapeBottom: MovingUp = false;
			break;
		}
		
	}
	
	void Update()
	{
		// Facing follows the movement component every frame, so when that component is present it
		// overrides what DirectionLeft or SwitchDirection set.
		if(GetComponent<ConstantMovement>() != null)
		{ FacingLeft = GetComponent<ConstantMovement>().Left; }
		if(GetComponent<ConstantMovementVertical >() != null)
		{ FacingUp = GetComponent<ConstantMovementVertical>().Up; }
		
		float XAgle=0, YAngle=0;
		
		// Facing left gives yaw 90 with a level roll of 270; facing right gives yaw 270 with a
		// level roll of 90.
		if(FacingLeft)
		{ XAgle=0; YAngle = 90; RotEven=270;}
		else
		{ XAgle=0; YAngle = 270;RotEven=90; }
		
		if(GetComponent<ConstantMovementVertical>() != null)
		{
			if(FacingUp)
			{ XAgle=90; YAngle = 90; RotEven= 270;}
			else
			{ XAgle=270; YAngle = 90; RotEven=270; }
		}
		
		
		// Example: facing left gives RotEven 270, so roll is held between 230 and 310; facing
		// right gives 50 to 130.
		RotMax = (RotEven + 40);
		RotMin = (RotEven - 40);
		
		if(Active)
		{
			
			switch(Type)
			{
			case MoveType.Straight: 
				Left();
				break;
			case MoveType.Weave: 
				// ActionTimer adds the vertical step, so at MoveSpeed 45 the craft moves 67.5
				// units per second vertically and turns after passing WeaveDist 75, about every
				// 1.1 seconds.
				if(MovingUp)
				{ transform.position += new Vector3(0,MoveSpeed*Time.deltaTime*1.5f,0); Left(); ActionTimer += MoveSpeed*Time.deltaTime*1.5f; if(ActionTimer > WeaveDist) { MovingUp=false; ActionTimer=0;}}
				else
				{ transform.position -= new Vector3(0,MoveSpeed*Time.deltaTime*1.5f,0); Left(); ActionTimer += MoveSpeed*Time.deltaTime*1.5f; if(ActionTimer > WeaveDist) { MovingUp=true; ActionTimer=0;}}
				break;
			case MoveType.RandomisedWeave: 
				// Same motion as Weave, but ActionTimer counts seconds and each turn draws a new
				// WeaveDist, so the legs differ in length.
				if(MovingUp)
				{ transform.position += new Vector3(0,MoveSpeed*Time.deltaTime*1.5f,0); Left(); ActionTimer += Time.deltaTime; if(ActionTimer > WeaveDist) { MovingUp=false; ActionTimer=0; RandomWeaveTimer();}}
				else
				{ transform.position -= new Vector3(0,MoveSpeed*Time.deltaTime*1.5f,0); Left(); ActionTimer += Time.deltaTime; if(ActionTimer > WeaveDist) { MovingUp=true; ActionTimer=0; RandomWeaveTimer();}}
				break;
			case MoveType.Zig: 
				// Vertical direction changes only through the wall triggers.
				if(MovingUp)
				{ transform.position += new Vector3(0,MoveSpeed*Time.deltaTime,0);  }
				else
				{ transform.position -= new Vector3(0,MoveSpeed*Time.deltaTime,0); }
				Left();
				break;
			case MoveType.LoopSingle:
				// Counts down the 3 seconds set in Start, then sets ActionActive and stops
				// counting; the horizontal drift carries on throughout.
				if(ActionActive)
				{ }
				else
				{ ActionTimer -=Time.deltaTime; if(ActionTimer <=0f){ActionActive=true;}}
				Left();
				break;
			// Avoid, Boss1, None and Arrive add no motion in this switch; Arrive is handled
			// further down, whether or not Active is set.
			case MoveType.Avoid:
				break;
			case MoveType.Boss1: 
				break;
			case MoveType.RightSideBounce: 
				// Reverses at x 0 and x 300, so the craft sweeps that band; wall triggers can also
				// flip MovingLeft.
				if(transform.position.x < 0)
				{ MovingLeft = false; }
				if(transform.position.x > 300)
				{ MovingLeft = true; }
				
				if(MovingUp)
				{ transform.position += new Vector3(0,MoveSpeed*Time.deltaTime,0); }
				else
				{ transform.position -= new Vector3(0,MoveSpeed*Time.deltaTime,0); }
				Left();
				break;
			case MoveType.LeftSideBounce: 
				// Same sweep as RightSideBounce, over the band from x -300 to 0.
				if(transform.position.x < -300)
				{ MovingLeft = false; }
				if(transform.position.x > 0)
				{ MovingLeft = true; }
				
				if(MovingUp)
				{ transform.position += new Vector3(0,MoveSpeed*Time.deltaTime,0); }
				else
				{ transform.position -= new Vector3(0,MoveSpeed*Time.deltaTime,0); }
				Left();
				break; 
			case MoveType.FullArenaBounce: 
				if(MovingUp)
				{ transform.position += new Vector3(0,MoveSpeed*Time.deltaTime,0); }
				else
				{ transform.position -= new Vector3(0,MoveSpeed*Time.deltaTime,0); }
				Left();
				break;
			case MoveType.ScrapeTop: 
				// Climbs only while MovingUp; once the top wall trigger clears it, the craft holds
				// its height and runs along that wall.
				if(MovingUp){ transform.position += new Vector3(0,MoveSpeed*Time.deltaTime,0);}
				Left();
				break;
			case MoveType.ScrapeBottom: 
				if(!MovingUp){ transform.position -= new Vector3(0,MoveSpeed*Time.deltaTime,0);}
				Left();
				break;
			case MoveType.VertStraight: 
				Up();
				break;
			case MoveType.VertZig: 
				// Sideways direction is flipped only by the left and right wall triggers, while Up
				// drives the vertical travel.
				if(MovingLeft)
				{ transform.position -= new Vector3(MoveSpeed*Time.deltaTime,0,0); }
				else
				{ transform.position += new Vector3(MoveSpeed*Time.deltaTime,0,0); }
				Up();
				break;
			}
		}
		
		// Pitch runs after the move and before LastY is recorded, so it compares this frame's
		// height with the last frame's; recording LastY first would leave no difference to react
		// to.
		Pitch();
		
		
		if(DirectionControl || AutoPitch)
		{
			// Without AutoPitch the roll is kept as it is, and only pitch and yaw are snapped to
			// the facing angles.
			if(DirectionControl && !AutoPitch)
			{ transform.rotation = Quaternion.Euler(new Vector3(XAgle,YAngle,transform.rotation.eulerAngles.z)); }
			else
			{
				
				// Example: facing left with z at 320, the roll is set back to 310. eulerAngles.z
				// reads in the range 0 to 360.
				if(transform.rotation.eulerAngles.z > RotMax)
				{ transform.rotation = Quaternion.Euler(new Vector3(XAgle,YAngle,RotMax)); }
				if(transform.rotation.eulerAngles.z < RotMin)
				{ transform.rotation = Quaternion.Euler(new Vector3(XAgle,YAngle,RotMin)); }
				// LastY is recorded only on this branch, which runs when AutoPitch is on.
				LastY = transform.position.y;
			}
		}
		
		// Moves toward minus x until x reaches ArriveDist. Then, if Spins is set, it turns on Spin
		// and clears DirectionControl; with AutoPitch also off, the rotation block above is then
		// skipped.
		if(Type == MoveType.Arrive)
		{
			if(transform.position.x > ArriveDist)
			{ transform.position += new Vector3 (-MoveSpeed * Time.deltaTime,0,0); }
			else if(Spins)
			{
				GetComponent<Spin>().On = true;
				DirectionControl=false; 
			}
		}
		
	}
	
	void OnTriggerEnter(Collider coll)
	{
		// Each tag flips direction only while moving toward that wall, so touching the same wall
		// again cannot send the craft back into it.
		if(coll.tag == "WallT" && MovingUp) 
		{MovingUp = false;}
		if(coll.tag == "WallB" && !MovingUp) 
		{MovingUp = true;}
		if(coll.tag == "WallL" && MovingLeft) 
		{MovingLeft = false;}
		if(coll.tag == "WallR" && !MovingLeft) 
		{MovingLeft = true;}
	}
	
	/// <summary>
	/// Sets how many seconds the next RandomisedWeave leg lasts: the draw plus 1.
	/// </summary>
	void RandomWeaveTimer() 
	{ WeaveDist = RandomNumGen.GetFloat(4f) + 1f; }
	
	/// <summary>
	/// Flips facing and travel direction together through DirectionLeft.
	/// </summary>
	public void SwitchDirection()
	{if(FacingLeft){ DirectionLeft(false); }else { DirectionLeft(true); } }
	
	/// <summary>
	/// Rolls at RotSpeed degrees per second. Facing left, rising adds roll and falling subtracts
	/// it; facing right, the signs are reversed. MovingLeft does not change the sign.
	/// </summary>
	void Pitch()
	{
		if(AutoPitch)
		{
			if(FacingLeft)
			{
				if(transform.position.y != LastY)
				{
					if(transform.position.y > LastY)
					{
						if(MovingLeft)
						{ transform.Rotate(new Vector3(0,0,(RotSpeed*Time.deltaTime))); }
						else
						{ transform.Rotate(new Vector3(0,0,(RotSpeed*Time.deltaTime))); }
					}
					else
					{
						if(MovingLeft)
						{ transform.Rotate(new Vector3(0,0,-(RotSpeed*Time.deltaTime))); }
						else
						{ transform.Rotate(new Vector3(0,0,-(RotSpeed*Time.deltaTime))); }
					}
				}
			}
			
			else
			{
				if(transform.position.y > LastY)
				{
					if(MovingLeft)
					{ transform.Rotate(new Vector3(0,0,-(RotSpeed*Time.deltaTime))); }
					else
					{ transform.Rotate(new Vector3(0,0,-(RotSpeed*Time.deltaTime))); }
				}
				else
				{
					if(MovingLeft)
					{ transform.Rotate(new Vector3(0,0,(RotSpeed*Time.deltaTime))); }
					else
					{ transform.Rotate(new Vector3(0,0,(RotSpeed*Time.deltaTime))); }
				}
			}
			
		}
	}
	
	
	
	/// <summary>
	/// ShowSpawner calls this on every ship it spawns; it sets facing and travel together.
	/// </summary>
	public void DirectionLeft(bool left)
	{
		FacingLeft = left;
		MovingLeft = left;
	}
	
	
	public void DirectionUp(bool up)
	{
		FacingUp = up;
		MovingUp = up;
	}
	
	/// <summary>
	/// Steps MoveSpeed units per second along x, toward minus x while MovingLeft.
	/// </summary>
	void Left()
	{
		if(MovingLeft)
		{ transform.position -= new Vector3(MoveSpeed*Time.deltaTime,0,0); }
		else
		{ transform.position += new Vector3(MoveSpeed*Time.deltaTime,0,0); }
	}
	
	/// <summary>
	/// Steps MoveSpeed units per second along y, upward while MovingUp.
	/// </summary>
	void Up()
	{
		if(MovingUp)
		{ transform.position += new Vector3(0,MoveSpeed*Time.deltaTime,0); }
		else
		{ transform.position -= new Vector3(0,MoveSpeed*Time.deltaTime,0); }
	}
}
