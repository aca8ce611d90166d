using UnityEngine;

///attached to player

public class PlayerControl : MonoBehaviour {
	public GameObject NavObject;
	private GameObject navObject;
	
	/// <summary>
	/// A value of exactly 1 means the speed has not been set yet.
	/// </summary>
	public float MoveSpeedTotal=1;
	private float RotSpeed=200;
	private float SnapRange=0.5f;
	private Vector3 TargetPos;
	private Vector2 MoveSpeed;
	private float RotMin=45;
	private float RotMax=135;
	private float Width;
	private float Height;
	private float LastY;
	private float ArenaSizeOffset=40; // increased to reduce sticking to other AI ships
	//block move order
	private bool BlockMoveUp;
	private bool BlockMoveDown;
	private bool BlockMoveLeft;
	private bool BlockMoveRight;
	
	//rotation on travel direction
	public bool AutoPitch=true;
	private bool Moving;
	
	// Use this for initialization
	void Start () {
		MoveSpeedTotal=PlayerStatSetUp.Speed/10;//get speed from player stats, scaled as below
		
	}
	
	// Update is called once per frame
	void Update () {
		// Stats speed is scaled down to per-frame units, e.g. 12 becomes 1.2 units per frame.
		if (MoveSpeedTotal==1){//if speed not set
			MoveSpeedTotal=PlayerStatSetUp.Speed;//get speed from player stats
			MoveSpeedTotal/=10;
		}
		// Any value above 5 is treated as unscaled and divided here. For example, 14 becomes 1.4.
		if (MoveSpeedTotal>5){//every other instance play safe
			MoveSpeedTotal/=10;
		}
		
		if (!Globals.Pause){ 
		//if game isn't paused
			Width=Screen.width;	//used to set viewable screen dimensions
			Height=Screen.height;
			
			//mouse control
			if(Input.GetMouseButton(0)){//if mouse button pressed
           		Vector3 mousePos = Input.mousePosition;
            	mousePos.z = Camera.main.transform.position.z; // distance from the camera
            	Vector3 Target=Camera.main.ScreenToWorldPoint(mousePos);//set target
				// The clicked world point is negated on x and y before it is used as the move
				// target.
				TargetPos.x=-Target.x;//setup target behinde player
				TargetPos.y=-Target.y;
				// Velocity is cleared so physics drift does not fight MoveTowards.
				GetComponent<Rigidbody>().velocity=new Vector3();//stop movement to allow target setting
				Moving=true;//move towards target
        	}
			
			//set move blocks
			if (gameObject.transform.position.x-(ArenaSizeOffset*2)<Camera.main.gameObject.GetComponent<ArenaConstructor>().wallL.transform.position.x){
				BlockMoveLeft = true;
			}
			if (gameObject.transform.position.x+(ArenaSizeOffset*2)>Camera.main.gameObject.GetComponent<ArenaConstructor>().wallR.transform.position.x){
				BlockMoveRight = true;
			}
			if (gameObject.transform.position.y-(ArenaSizeOffset)<Camera.main.gameObject.GetComponent<ArenaConstructor>().wallB.transform.position.y){
				BlockMoveDown = true;
			}
			if (gameObject.transform.position.y+(ArenaSizeOffset)>Camera.main.gameObject.GetComponent<ArenaConstructor>().wallT.transform.position.y){
				BlockMoveUp = true;
			}
			
			//look for keyboard control
			KeyBoardControls();

			// Moving is cleared by any WASD key or on reaching the target, so keys override a
			// mouse move.
			if (Moving) {//if lmb and not reached/passed target
				MoveToTarget();
			}
			
			if (AutoPitch){//if auto pitch enabled
				Pitch();//roll as banking
			}
			// Must run after movement and Pitch so the next frame compares against this frame's
			// height.
			LastY=transform.position.y;//used by pitch to determine left ort right
			
			//REset block move
			BlockMoveRight = false;
			BlockMoveLeft = false;
			BlockMoveUp = false;
			BlockMoveDown = false;
		}
		
		if (Input.GetKeyDown(KeyCode.Escape)){
			//display pause
			Globals.PauseHandler();
		}
		// Runs even while paused, forcing z back to 0 every frame.
		transform.position=new Vector3(transform.position.x,transform.position.y,0);//stop rotation dropping zpos
	}
	
	//keyboard control
	private void KeyBoardControls(){
		if(Input.GetKey(KeyCode.W) && !BlockMoveUp){
			transform.position+=new Vector3(0,MoveSpeedTotal,0);
			Moving=false;
		}
		if(Input.GetKey(KeyCode.S) && !BlockMoveDown){
			transform.position-=new Vector3(0,MoveSpeedTotal,0);
			Moving=false;
		}
		if(Input.GetKey(KeyCode.A) && !BlockMoveLeft){
			transform.position-=new Vector3(MoveSpeedTotal,0,0);
			Moving=false;
		}
		if(Input.GetKey(KeyCode.D) && !BlockMoveRight){
			transform.position+=new Vector3(MoveSpeedTotal,0,0);
			Moving=false;
		}
		if(Input.GetKey(KeyCode.Space)){
			// spacebar activates the equipped ability
			GetComponent<PlayerAbilityHandler>().Activate();
		}
		
	}
	private void GamePadControls(){//redundent
		if (Input.GetAxis("Vertical")!=0.5f){
			if (Input.GetAxis("Vertical")>0.5f)
				transform.position+=new Vector3(0,MoveSpeedTotal,0);
			else
				transform.position-=new Vector3(0,MoveSpeedTotal,0);
		}
	}
	private void MoveToTarget(){
		// Snaps within 0.5 units. MoveTowards never overshoots, so at most MoveSpeedTotal is moved
		// per frame.
		if (Vector3.Distance(transform.position,TargetPos)>SnapRange){//if not at target
			transform.position=Vector3.MoveTowards(transform.position,TargetPos, MoveSpeedTotal);
			
		}
		else(Moving)=false;//at target
		
	}
	private void Pitch(){//rolls player ship to signify veering left or right
	// Height changes under 0.05 per frame count as level flight, and the ship eases back to 90
	// degrees of roll.
	if(!Globals.CompareFloat(transform.position.y,LastY,0.05f)){//if moving up/down roll one way or the other
			if (transform.position.y > LastY)//up is left as when you tilt a plane upwards it will bank as like a left turn
    			transform.Rotate(new Vector3(0,0, -(RotSpeed*Time.deltaTime)));
			else//otherwise down is right as you tilt nose down you veer right
				transform.Rotate(new Vector3(0,0,(RotSpeed*Time.deltaTime)));//down (rotate one way)
		}
		else {//not moving return 90 degrees
			if (transform.rotation.eulerAngles.z>90){
				// Steps toward 90 at RotSpeed degrees per second, snapping to exactly 90 once the
				// next step would cross it.
				if (transform.rotation.eulerAngles.z-(RotSpeed*Time.deltaTime)>90)
					transform.Rotate(new Vector3(0,0,-(RotSpeed*Time.deltaTime)));
				else
					transform.rotation=Quaternion.Euler(transform.rotation.eulerAngles.x,transform.rotation.eulerAngles.y,90);
			}
			if (transform.rotation.eulerAngles.z<90){
				if (transform.rotation.eulerAngles.z+(RotSpeed*Time.deltaTime)<90)
					transform.Rotate(new Vector3(0,0,(RotSpeed*Time.deltaTime)));
				else
					transform.rotation=Quaternion.Euler(transform.rotation.eulerAngles.x,transform.rotation.eulerAngles.y,90);
			}
		}
	// Resets x and y to (0, 270) and keeps roll between 45 and 135 degrees, i.e. within 45 degrees
	// of level either way.
	transform.rotation =Quaternion.Euler(new Vector3(0,270,Mathf.Clamp(transform.rotation.eulerAngles.z,RotMin,RotMax)));
		//clamp rotation to prevent over turning.. keep playr in screen!
	}
}
