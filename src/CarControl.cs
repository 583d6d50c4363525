/*
 * Drives the player's car each physics step from shared input state, read from Steer,
 * RightLeftControl or the device accelerometer depending on UserPrefs.accelerometerFactor. That
 * input becomes rear-wheel motor and brake torque and a rate-limited front steering angle, which
 * is copied onto the visible wheel meshes. Trigger callbacks measure how well the car lines up
 * with LevelSpawing.parkingLot, publish a loading value through UserPrefs, and call
 * parkingComplete once the car is close, aligned and at rest. Collisions end the run in free
 * driving mode or charge coin fines in level mode. Static UserPrefs and PlayPref state is shared
 * with other scripts, and input is applied only while gameState is ready or resume.
 */
using UnityEngine;

[System.Serializable]
public partial class CarControl : MonoBehaviour 
{
	public WheelCollider rearWheel1;//define the left rear wheel
	public WheelCollider rearWheel2;//define the right rear wheel
	public WheelCollider frontWheel1;//define the left front wheel
	public WheelCollider frontWheel2;//define the right front wheel

	public Transform wheelFL;//define the left-front continuous 3d wheel
	public Transform wheelFR;//define the right-front continuous 3d wheel
	public Transform wheelRL;//define the left-rear continuous 3d wheel
	public Transform wheelRR;//define the right-rear continuous 3d wheel

	private int steer_max = 30;//max steering angle
	/// <summary>
	/// Upper bound in degrees that steer_max is scaled from on every physics step, so the initial
	/// value of steer_max is overwritten once input is read.
	/// </summary>
	private int STEER_Constant = 30;
	/// <summary>
	/// Rear wheel torque is motor_max times motor, so it is -25, 0 or 25 with the defaults.
	/// </summary>
	public int motor_max = 25;//forward force of the engin
	/// <summary>
	/// Brake torque is brake_max times brake, so it is 0 or 20.
	/// </summary>
	private int brake_max = 20;//maxbrake
	public int steerSpeed = 40;//steering speed

	private int steer;//steering state－left(-1),straight(0),right(1)

	public int forward;//move forward state
	public int back;//move back state

	private bool brakeRelease;//state of holding sactionary

	private int motor;//move state.motor=1:forward,0:stop,-1:back

	private int brake;//brake state
	private bool reverse;//reverse direction state

	private int speed;//move speed

	public float preX;
	public float postX;

	public bool moveCamera;

	public float explosionStrength = 500f;
	public bool isTrigger;

	public Transform parkingLot;
	public Vector3 preCarPostion;

	 private bool isBtnWorking = true;
	
	[System.NonSerialized]
    public static GameObject soundManagerScript;

	public LevelSpawing levelSpawing;
	public SmoothFollow smoothFollow;
	public GameCenterSingleton gamecenter;
	/// <summary>
	/// Makes a free-driving park count only once until the car leaves or re-enters the trigger,
	/// which reset it.
	/// </summary>
	bool isParkingCompeleteFreeDriving;
	
	/// <summary>
	/// True while a ParkingLotLoading instance exists, so the triggers create only one; it is
	/// cleared whenever that instance is destroyed or UserPrefs.isParkingIndicator is raised.
	/// </summary>
	bool isParkingLotIndicator;

	/// <summary>
	/// Snapshot of coinsFinedThisLevel; parkingComplete compares it with the live value to tell
	/// whether any fine was charged since the last park.
	/// </summary>
	public int preFineThisLevel;
	/// <summary>
	/// Resets state, has LevelSpawing place the parking bay for the current mode and places the
	/// car. Steering UI that does not match the input mode is hidden: factor 1 hides all three
	/// controls, factor 2 hides only the wheel, and factor 0 hides the left and right turn buttons.
	/// </summary>
	public virtual void Start () 
	{
		UserPrefs.isCarPhysicsNeedToRemoved = false;
		soundManagerScript = GameObject.Find("SoundManager");
		levelSpawing = (LevelSpawing)Camera.main.GetComponent("LevelSpawing");
		smoothFollow = (SmoothFollow)Camera.main.GetComponent("SmoothFollow");
		if(UserPrefs.isFreeDrivingMode)
			levelSpawing.onTriggerParkingPositionFreeMode();
		else
			levelSpawing.onTriggerParkingPosition();
		preFineThisLevel = UserPrefs.coinsFinedThisLevel;
		isParkingLotIndicator= false;
		// Puts the time scale back to normal so physics steps and Time.deltaTime run at real rate.
		Time.timeScale = 1.0f;
		carPosition();
		reverse = false;         //the begining car will not go back
		steer = 0;               //the begining car will go forward
		forward = 0;
		back = 0;
		motor = 0;
		brake = 0;
		isTrigger = false;
		// Moves the centre of mass to the local origin instead of the point Unity derives from the
		// colliders.
		rigidbody.centerOfMass = new Vector3(0,0,0);
		if(UserPrefs.accelerometerFactor==1)
		{
			GameObject.FindWithTag("Steering").renderer.enabled = false;
			GameObject.FindGameObjectWithTag("LeftTurnSteering").renderer.enabled = false;
			GameObject.FindGameObjectWithTag("RightTurnSteering").renderer.enabled = false;
		}
		else if(UserPrefs.accelerometerFactor==2)
			GameObject.FindWithTag("Steering").renderer.enabled = false;
		else if(UserPrefs.accelerometerFactor==0)
		{
			GameObject.FindGameObjectWithTag("LeftTurnSteering").renderer.enabled = false;
			GameObject.FindGameObjectWithTag("RightTurnSteering").renderer.enabled = false;
		}
	}

	public virtual void FixedUpdate () 
	{
		// Clearing the flag lets the next trigger callback instantiate a fresh ParkingLotLoading.
		if(UserPrefs.isParkingIndicator)
		{
		 	isParkingLotIndicator = false;
			UserPrefs.isParkingIndicator = false;
		}
		// Other scripts can request lastCar through this flag; it is handled at the start of the
		// step and cleared so it runs once.
		if(UserPrefs.isCarPhysicsNeedToRemoved)
		{
			Debug.Log("Last Car Physics removed method Called");
			lastCar();
			UserPrefs.isCarPhysicsNeedToRemoved = false;
		}
		if(PlayPref.gameState==PlayPref.GameStatus.ready || PlayPref.gameState==PlayPref.GameStatus.resume)
		{
			if(Steer.forward)
			{
				isBtnWorking= true;
				forward = 1;
				back = 0;
			}
			// Checked after Steer.forward, so when both are held, reverse input wins.
			if(Steer.back)
			{
				isBtnWorking = true;
				forward = 0;
				back = 1;     
			}
			if(!Steer.back && !Steer.forward)
			{
				forward =0;
				back = 0;
			}
			
			// Limit derivation per mode: with factor 0 and Steer.timer at half of
			// maxMovementTimer, 0.5 × 30 gives 15 degrees. With factor 1, maxMovementTimer of 1.2
			// and tilt -0.5, 1 × -0.5 × 30 gives -15, made positive just below. The int cast
			// truncates toward zero.
			if(UserPrefs.accelerometerFactor==0)
			 steer_max = (int)(Steer.timer * STEER_Constant/ Steer.maxMovementTimer) ;
			else if(UserPrefs.accelerometerFactor==1)
			steer_max = (int)( Steer.maxMovementTimer/1.2f * Mathf.Clamp(Input.acceleration.x,-0.7f,0.7f) * STEER_Constant) ;
			else
			steer_max = STEER_Constant ;
			if(steer_max<0)
			steer_max = steer_max * -1;
			
			 // sqrMagnitude cast to int is 0 for any speed under 1 unit per second, so slow
			 // creeping still counts as standing.
			 speed = (int)rigidbody.velocity.sqrMagnitude;//compute the driven speed    
			
			 if(UserPrefs.accelerometerFactor==1)
			{	
				// Tilt within ±0.001 is treated as no steering.
				if(Input.acceleration.x<-0.001f || Input.acceleration.x>0.001f)
				{
					if(Input.acceleration.x<0)
						steer = -1;
					else if(Input.acceleration.x>0)
						steer = 1;
				}
				else
					steer = 0;
			}
			else if(UserPrefs.accelerometerFactor==2)
			{
				if(RightLeftControl.move!=0)
				{
					if(RightLeftControl.move<0)
						steer = -1;
					else if(RightLeftControl.move>0)
						steer = 1;
				}
				else
					steer = 0;
			}
			else
			{
				if(Steer.timer!=0)
				{
					if(Steer.timer<0)
						steer = -1;
					else if(Steer.timer>0)
						steer = 1;
				}
				else
					steer = 0;
			}
			
			if(speed == 0 && forward == 0 && back == 0)         //car doesnot move and “forward” key not down
			brakeRelease = true;
			
			if(Steer.brake)                              //brake key down，set physical brakes
			brake = 1;	
			else
			{
				// In reverse mode the back control drives the motor backwards and the forward
				// control brakes; otherwise the roles are swapped.
				if(Steer.reverse)
				{
					motor = -1 * back;
					brake = forward; 
				}	
				else
				{
					motor = forward;
					brake = back;
				}
				if(brake>0)                                //when brake key down，can not hold sactionary
				brakeRelease = false; 
			}
			// Only the rear wheels receive drive and brake torque.
			rearWheel1.motorTorque = motor_max * motor;
			rearWheel2.motorTorque = motor_max * motor;
			rearWheel1.brakeTorque = brake_max*brake;
			rearWheel2.brakeTorque = brake_max*brake;
			
			// With no steering input the wheels return toward straight by steerSpeed*deltaTime per
			// step, snapping to 0 once within one step; with 40 and a 0.02 step that is 0.8
			// degrees per step.
			if(steer == 0 && frontWheel1.steerAngle != 0)//left and right steering
			{
				if(Mathf.Abs(frontWheel1.steerAngle) <= steerSpeed*Time.deltaTime)
				frontWheel1.steerAngle = 0;
				else if(frontWheel1.steerAngle>0)
				frontWheel1.steerAngle = frontWheel1.steerAngle - steerSpeed*Time.deltaTime;
				else
				frontWheel1.steerAngle = frontWheel1.steerAngle + steerSpeed*Time.deltaTime;
			}
			else
			{
				// With input, the angle ramps at the same rate and is clamped to ±steer_max.
				// Because the limit is recomputed every step, a smaller limit pulls the angle in
				// at once.
				frontWheel1.steerAngle = frontWheel1.steerAngle + steer*steerSpeed*Time.deltaTime;
				if(frontWheel1.steerAngle> steer_max)
				frontWheel1.steerAngle = steer_max;
				if(frontWheel1.steerAngle< -1*steer_max)
				frontWheel1.steerAngle = -1*steer_max;			
			}
			// Both front colliders always share one steering angle.
			frontWheel2.steerAngle = frontWheel1.steerAngle;
			wheelFL.localEulerAngles = new Vector3( wheelFL.localEulerAngles.x, frontWheel1.steerAngle , wheelFL.localEulerAngles.z);
			wheelFR.localEulerAngles = new Vector3( wheelFR.localEulerAngles.x  , frontWheel2.steerAngle, wheelFR.localEulerAngles.z);
			// rpm × 6 converts revolutions per minute into degrees per second (360/60), and
			// deltaTime turns that into this step's spin.
			wheelFR.Rotate(frontWheel2.rpm*6*Time.deltaTime,0,0);
			wheelFL.Rotate(frontWheel1.rpm*6*Time.deltaTime,0,0);
			wheelRR.Rotate(rearWheel2.rpm*6*Time.deltaTime,0,0);
			wheelRL.Rotate(rearWheel1.rpm*6*Time.deltaTime,0,0);
		}
	}

	/// <summary>
	/// Records the position as the baseline for the stillness check in OnTriggerStay and creates
	/// the indicator if none exists.
	/// </summary>
	public virtual void OnTriggerEnter(Collider collisionInfo)
	{ 
		Debug.Log("OnTriggerEnter called");
		preCarPostion = this.gameObject.transform.position;
		
		if(!isParkingLotIndicator)
		{
			Instantiate(Resources.Load("ParkingLotLoading"));
			isParkingLotIndicator= true;
		}
		isParkingCompeleteFreeDriving = false;
	}

	public virtual void OnTriggerStay(Collider collisionInfo)
	{
		// Per-car distance thresholds, truncated to int below. Car ids up to 3 get 5, id 4 gets 11
		// and id 5 gets 9; any other id keeps 0, so the distance test can never pass.
		float limousineBase = 5;
		float fordBase = 11.5f;
		float hummerBase=9;
		int car =0;
		if(!isParkingLotIndicator)
		{	
			Instantiate(Resources.Load("ParkingLotLoading"));
			isParkingLotIndicator= true;
		}
		if(UserPrefs.isFreeDrivingMode)
			car = UserPrefs.freePreCar;
		else
			car= UserPrefs.carsOrder[UserPrefs.currentLevel,UserPrefs.currentCarCounter];
			
		
		int difference = 0;
		if(car<=3)
		difference = (int)limousineBase;
		else if(car==4)
		difference = (int)fordBase;	
		else if(car==5)
		difference = (int)hummerBase;
			
		// Headings are compared as absolute Euler Y values in degrees.
		float lotHeading =Mathf.Abs( LevelSpawing.parkingLot.eulerAngles.y);
		float carHeading = Mathf.Abs(this.gameObject.transform.eulerAngles.y);
		float angle = Mathf.Abs(lotHeading-carHeading);
		// A gap above 180 is first taken the short way round: bay at 0, car at 340 gives 20.
		if(angle>180)
		angle = 360-angle;
		// A second fold treats facing the opposite way as aligned. For example, a gap of 170
		// becomes 10.
		if(angle>110)
		angle = 180-angle;

		// The car counts as aligned only within 15 degrees of the bay.
		if(angle<15 && LevelSpawing.parkingLot)
		{	
		 float distance  = Vector3.Distance(LevelSpawing.parkingLot.position,this.gameObject.transform.position);
		 // Loading value is 1 - distance/15, scaled by 1.8 for car 4 and 1.3 for car 5. At
		 // distance 6 that is 0.6 for cars up to 3 and 1.08 for car 4.
		 float shortValue= distance/15;
          if(car<=3)
		  UserPrefs.parkingLotLoadingValue = 1- shortValue;
		 else if(car==4)
		  UserPrefs.parkingLotLoadingValue = (1 - shortValue)*1.8f;
		 else if(car==5)
			UserPrefs.parkingLotLoadingValue = (1- shortValue)*1.3f;
		 if(distance< difference)
		 {
	 		// Parking completes only when the car is inside the threshold and moved less than
	 		// 0.005 since the previous aligned trigger step.
	 		float distanceMoved = Vector3.Distance(preCarPostion,this.gameObject.transform.position);
	 		if(distanceMoved< 0.005f)
	 		parkingComplete();
		}  
	 	// Refreshing the baseline on every aligned step makes the stillness check compare
	 	// consecutive steps.
	 	preCarPostion = this.gameObject.transform.position;
		}
	}

	/// <summary>
	/// Removes the indicator, zeroes the loading value and allows a later park to count again.
	/// </summary>
	public virtual void OnTriggerExit(Collider collisionInfo)
	{
		if(isParkingLotIndicator)
		{	
		Destroy(GameObject.FindGameObjectWithTag("ParkingLotLoading")); 
		isParkingLotIndicator= false;
		}		
		UserPrefs.parkingLotLoadingValue = 0;
		isParkingCompeleteFreeDriving = false;								 			
	}

	public virtual void OnCollisionEnter(Collision collisionInfo)
	{
		// In free driving mode, the two base tags only toggle is3rdEpisodeAngleChange; hitting
		// anything else ends the run.
		if(UserPrefs.isFreeDrivingMode)
		{
			if(collisionInfo.gameObject.tag=="MainBasePlaza")
			{
				if(!UserPrefs.is3rdEpisodeAngleChange)
				UserPrefs.is3rdEpisodeAngleChange = true;
			}
			if(collisionInfo.gameObject.tag=="MainBase")
			{
				if(UserPrefs.is3rdEpisodeAngleChange)
				UserPrefs.is3rdEpisodeAngleChange = false;
			}
			if(collisionInfo.gameObject.tag!="MainBase" && collisionInfo.gameObject.tag!="MainBasePlaza"  )
			{
				StartCoroutine (((SoundManager)soundManagerScript.GetComponent(typeof(SoundManager))).limosuineCrashedSound());

				// Stops the car, removes the indicator, sets gameOver and records the episode high
				// score.
				lastCar();
				if(isParkingLotIndicator)
				{	
					Destroy(GameObject.FindGameObjectWithTag("ParkingLotLoading")); 
					isParkingLotIndicator= false;
				}		
				PlayPref.gameState = PlayPref.GameStatus.gameOver;
				
				setFreeModeHighScore();         // free driving high score
			}	
		}
		else{  
		print ("Collided with Tag "+collisionInfo.gameObject.tag +" and Name "+collisionInfo.gameObject.name+"");

      	if(collisionInfo.rigidbody!=null)
			{    
				
		     // Pushes the other body opposite to its own motion. A velocity of (0,0,4) normalises
		     // to (0,0,1) and gives (0,0,-500); a body at rest normalises to zero and gets no
		     // push.
		     Vector3 explosionDirection = -collisionInfo.rigidbody.velocity.normalized * explosionStrength;
			 collisionInfo.rigidbody.AddForce(explosionDirection,ForceMode.Acceleration);
			}
			  
			if(collisionInfo.gameObject.tag=="MainBasePlaza")
			{
				if(!UserPrefs.is3rdEpisodeAngleChange)
				UserPrefs.is3rdEpisodeAngleChange = true;
			}
			if(collisionInfo.gameObject.tag=="MainBase")
			{
				if(UserPrefs.is3rdEpisodeAngleChange)
				UserPrefs.is3rdEpisodeAngleChange = false;
			}
			if(collisionInfo.gameObject.tag!="MainBase" && collisionInfo.gameObject.tag!="MainBasePlaza"  )
			{
				iTween.ShakePosition(Camera.mainCamera.gameObject, new Vector3(1,1,1), 1);
				((SoundManager)soundManagerScript.GetComponent(typeof(SoundManager))).hitWithObjectSound();	


				// Fines are 50 coins for another car tag, 30 for Home or Walls, and 20 for
				// anything else, each also taken from totalCoins.
				if(collisionInfo.gameObject.tag=="Lemozine" ||
				   collisionInfo.gameObject.tag=="caddlac"  ||
				   collisionInfo.gameObject.tag=="marcedize"||
				   collisionInfo.gameObject.tag =="ford"  ||
				   collisionInfo.gameObject.tag == "hammer")
				{
					UserPrefs.coinsFinedThisLevel +=50;
					UserPrefs.totalCoins -=50;

				}
				else if(collisionInfo.gameObject.tag == "Home" || collisionInfo.gameObject.tag == "Walls")
				{
					UserPrefs.coinsFinedThisLevel +=30;
					UserPrefs.totalCoins -=30;
				
				}
				else
				{
					UserPrefs.coinsFinedThisLevel +=20;
					UserPrefs.totalCoins -=20;
		
				}	
				UserPrefs.Save();	
				// A negative balance after the fine stops the car and switches to the outOfCoins
				// state.
				if(UserPrefs.totalCoins <0)
				{
					lastCar();
					PlayPref.gameState = PlayPref.GameStatus.outOfCoins;
				}
			}   
		}  
	}

	/// <summary>
	/// Free driving uses a fixed spawn for episodes 1 to 3. Rotate turns relative to the current
	/// rotation, so the yaw is added to whatever the car already has. Level mode delegates, with
	/// any episode other than 1 or 2 going to episode 3.
	/// </summary>
	public virtual void carPosition()                                    //car rebirth setting
	{
		if(UserPrefs.isFreeDrivingMode)
		{
			if(UserPrefs.episode==1)
			{
			transform.position = new Vector3(-76.19778f, 0, -82.43147f);
			  transform.Rotate(0,0,0);
			}
			else if(UserPrefs.episode==2)
			{
			transform.position = new Vector3(-106.8106f, -0.007391201f, 25);
			transform.Rotate(0,90,0);
			}
			else if(UserPrefs.episode==3)
			{
			transform.position = new Vector3(108.4313f, 0, 196.5918f);
			transform.Rotate(0,180,0);
			}
		}
		else
		{
			if(UserPrefs.episode==1)
				setCarsPositionForEpisode1();
			else if(UserPrefs.episode==2)
				setCarsPositionForEpisode2();
			else
				setCarsPositionForEpisode3();
		}
	
	}
	
	/// <summary>
	/// Looks up the current car id, finds the first object with the matching tag, makes its body
	/// kinematic and destroys its CarControl. This freezes the body and ends its FixedUpdate
	/// driving, whether or not that object is this instance.
	/// </summary>
	public virtual void lastCar()
	{
		Debug.Log("Last Car Physics removed method Called");
		int car =0;
		if(UserPrefs.isFreeDrivingMode)
			car = UserPrefs.freePreCar;
		else
			car = UserPrefs.carsOrder[UserPrefs.currentLevel,UserPrefs.currentCarCounter];
		CarControl carControl = null;
		Debug.Log("ISKinemetics True");
		if(car==1)
		{
			carControl = (CarControl) GameObject.FindGameObjectWithTag("Lemozine").GetComponent("CarControl");
			GameObject.FindGameObjectWithTag("Lemozine").rigidbody.isKinematic = true;
		}
		else if(car==2)
		{
			carControl = (CarControl) GameObject.FindGameObjectWithTag("caddlac").GetComponent("CarControl");
			GameObject.FindGameObjectWithTag("caddlac").rigidbody.isKinematic = true;
		}
		else if(car==3)
		{
			carControl = (CarControl) GameObject.FindGameObjectWithTag("marcedize").GetComponent("CarControl");
			GameObject.FindGameObjectWithTag("marcedize").rigidbody.isKinematic = true;
		}
		else if(car==4)
		{
			carControl = (CarControl) GameObject.FindGameObjectWithTag("ford").GetComponent("CarControl");
			GameObject.FindGameObjectWithTag("ford").rigidbody.isKinematic = true;
		}
		else if(car==5)
		{
			carControl = (CarControl) GameObject.FindGameObjectWithTag("hammer").GetComponent("CarControl");
			GameObject.FindGameObjectWithTag("hammer").rigidbody.isKinematic = true;
		}
		Destroy(carControl);
	}
	
	/// <summary>
	/// Clears the indicator and reverse state, then branches by mode; UserPrefs is saved at the end
	/// in both modes.
	/// </summary>
	public virtual void parkingComplete()
	{
		
		if(isParkingLotIndicator)
		{	
			Destroy(GameObject.FindGameObjectWithTag("ParkingLotLoading")); 
			isParkingLotIndicator= false;
		}		
		UserPrefs.parkingLotLoadingValue = 0;
		
		((Steer)GameObject.FindGameObjectWithTag("Steering").GetComponent(typeof(Steer))).resetReverse();
		if(UserPrefs.isFreeDrivingMode)
		{
			LevelSpawing levelSpawing = (LevelSpawing)Camera.main.GetComponent("LevelSpawing");
			levelSpawing.onTriggerParkingPositionFreeMode();
			changeTagOfPreEmptyCar();
			
			SmoothFollow smoothFollow = (SmoothFollow)Camera.main.GetComponent("SmoothFollow");
			smoothFollow.onTriggerCarPositionFreeDriving();
			// Counts a free-driving park once and shortens the next time bonus by timeToRemove
			// while the bonus is above 10.
			if(!isParkingCompeleteFreeDriving)
			{
				UserPrefs.noOfParkedCars++;
				isParkingCompeleteFreeDriving =  true;
				((SoundManager)soundManagerScript.GetComponent(typeof(SoundManager))).parkingCompleteSound();
				if(UserPrefs.timeToAddAfterThisPark>10)
				UserPrefs.timeToAddAfterThisPark -= UserPrefs.timeToRemove;
				UserPrefs.isTimeNeedToAdd = true;
			}
			Debug.Log("UserPrefs.noOfParkedCars"+UserPrefs.noOfParkedCars);
		}
		else
		{
		// Unchanged fines since the last park mean this car was parked without damage; otherwise
		// the snapshot is brought up to date.
		if(preFineThisLevel == UserPrefs.coinsFinedThisLevel)
			UserPrefs.noOfCarsParkedWithoutDamage++;
		else
			preFineThisLevel = UserPrefs.coinsFinedThisLevel;
		// While cars remain in the level, advances to the next car, respawns the bay and camera
		// target, and awards 10 coins.
		if(UserPrefs.currentCarCounter< UserPrefs.carsCountArray[UserPrefs.currentLevel])
		{
			UserPrefs.currentCarCounter++;
			LevelSpawing levelSpawing = (LevelSpawing)Camera.main.GetComponent("LevelSpawing");
			levelSpawing.onTriggerParkingPosition();
			
			SmoothFollow smoothFollow = (SmoothFollow)Camera.main.GetComponent("SmoothFollow");
			smoothFollow.onTriggerCarPosition();
			UserPrefs.coinsEarnedThisLevel +=10; //need to give coins for every park
			UserPrefs.totalCoins +=10;
			UserPrefs.noOfCoinsEarned +=10;
			
			((SoundManager)soundManagerScript.GetComponent(typeof(SoundManager))).parkingCompleteSound();
		
		}
		else
		{
			StartCoroutine (((SoundManager)soundManagerScript.GetComponent(typeof(SoundManager))).levelCompleteSound());

			UserPrefs.coinsEarnedThisLevel +=10;
			UserPrefs.totalCoins +=10;
			UserPrefs.noOfCoinsEarned +=10;
			lastCar();
			
			// Stars depend on how currentLevelCompleteTime compares with integer fractions of the
			// level time. With a level time of 120, 70 gives 3 stars, 40 gives 2 and 20 gives 1.
			// Stars are only raised, never lowered.
			int currentTime = UserPrefs.currentLevelCompleteTime;
			int levelTime = UserPrefs.timesArray[UserPrefs.currentLevel];
			if(currentTime >= levelTime/2)
			{
				if(UserPrefs.starsArray[UserPrefs.currentLevel]<3)
				UserPrefs.starsArray[UserPrefs.currentLevel] = 3;
			}
			else if(currentTime >= levelTime/4)
			{
				if(UserPrefs.starsArray[UserPrefs.currentLevel]<2)
				UserPrefs.starsArray[UserPrefs.currentLevel] = 2;
			}
			else
			{
				if(UserPrefs.starsArray[UserPrefs.currentLevel]<1)
				UserPrefs.starsArray[UserPrefs.currentLevel] = 1;
			}
			PlayPref.gameState = PlayPref.GameStatus.levelComplete;
		 	UserPrefs.currentCarCounter =1;  
		 	if(UserPrefs.currentLevel ==1 && !UserPrefs.isGettingStarted)
		 	{
				UserPrefs.isGettingStarted = true;
		 	}
		 	if(!UserPrefs.isLimoSurvivor)
		 	{
				UserPrefs.isLimoSurvivor =true;
		 	}
		 	// Unlocks the next level only when the finished level is at or beyond the current
		 	// unlock limit.
		 	if(UserPrefs.currentLevel >= UserPrefs.maxUnlockLevel)
		 		UserPrefs.maxUnlockLevel++;
		}
		 	// Runs after every level-mode park, not only when the level is complete.
		 	noOfLevelComplete();
		}
		UserPrefs.Save();
	}
	
	/// <summary>
	/// Retags the first empty body matching freePreCar as ParkingCompleted; any id other than 1 to
	/// 4 falls through to the last tag.
	/// </summary>
	public virtual void changeTagOfPreEmptyCar()
	{
		if(UserPrefs.freePreCar == 1)
		GameObject.FindGameObjectWithTag("EmptyLimoBody").tag = "ParkingCompleted";
		else if(UserPrefs.freePreCar == 2)
		GameObject.FindGameObjectWithTag("EmptyCadillacBody").tag = "ParkingCompleted";
		else if(UserPrefs.freePreCar == 3)
		GameObject.FindGameObjectWithTag("EmptyMercedesBody").tag = "ParkingCompleted";
		else if(UserPrefs.freePreCar == 4)
		GameObject.FindGameObjectWithTag("EmptyFordBody").tag = "ParkingCompleted";
		else 
		GameObject.FindGameObjectWithTag("EmptyHummerBody").tag = "ParkingCompleted";
	}
	
	/// <summary>
	/// Keeps the highest noOfParkedCars per episode. After at least five parks, a negative coin
	/// balance is lifted to zero before saving.
	/// </summary>
	public virtual void setFreeModeHighScore()
	{
		if(UserPrefs.episode==1)
		{
			if(UserPrefs.noOfParkedCars >UserPrefs.broadwayHighScore)
			UserPrefs.broadwayHighScore = UserPrefs.noOfParkedCars;
		}
		else if(UserPrefs.episode==2)
		{
			if(UserPrefs.noOfParkedCars >UserPrefs.LambardHighScore)
			UserPrefs.LambardHighScore = UserPrefs.noOfParkedCars;
		}
		else if(UserPrefs.episode==3)
		{
			if(UserPrefs.noOfParkedCars >UserPrefs.LasVagusHighScore)
			UserPrefs.LasVagusHighScore = UserPrefs.noOfParkedCars;
		}
		if(UserPrefs.noOfParkedCars>=5 && UserPrefs.totalCoins <0)
		UserPrefs.totalCoins = 0;
		UserPrefs.Save();
	}
	
	/// <summary>
	/// Tallies levels with at least one star into local counts, then increments the park counter
	/// for the current episode; episodes other than 1 to 3 change nothing.
	/// </summary>
	public virtual void noOfLevelComplete()
	{
		int totalno =0;
		int no1 =0;
		int no2 =0;
		int no3 =0;
		
		for(int j=0;j<UserPrefs.starsArray.Length;j++)
		if(UserPrefs.starsArray[j]>0)
		{
			if(j>=24)
				 no1++;
			else if(j>=48)
				 no2++;
			else if(j>=72)
				 no3++;
			 totalno++;
		}	
		if(UserPrefs.episode==1)
			UserPrefs.noOfCarsParkedinBroadWay++;
		if(UserPrefs.episode==2)
			UserPrefs.noOfCarsParkedinLombard++;
		if(UserPrefs.episode==3)
			UserPrefs.noOfCarsParkedinLasVegas++;
	}
}
