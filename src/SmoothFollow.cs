/*
 * Spawns the car the player must park and drives the camera that trails it. Start picks the car
 * from UserPrefs.carsOrder, or car 1 in free driving, instantiates its prefab and takes a tagged
 * body object as target; LateUpdate then keeps the camera behind and above target with damped yaw
 * and height. When a car is finished, onTriggerCarPosition or onTriggerCarPositionFreeDriving
 * freezes the old car, spawns the next and runs transition, whose isCameraMoving flag holds off
 * the follow until the flight ends. View choices made elsewhere arrive through
 * UserPrefs.isCameraControlSelected, which Update consumes to rotate target.
 */
using System.Collections;
using UnityEngine;

[System.Serializable]
[AddComponentMenu("Camera-Control/Smooth Follow")]
public class SmoothFollow : MonoBehaviour {
	public GameObject target;
	
	public Transform limoPrefabs1;
	public Transform limoPrefabs2;
	public Transform limoPrefabs3;
	public Transform limoPrefabs4;
	public Transform limoPrefabs5;
	
	/// <summary>
	/// Horizontal distance behind target; SetSmoothFollowDistanceAndHeight sets it to 20, or 5 for
	/// the CENTER view.
	/// </summary>
	public int distance = 20;
	/// <summary>
	/// Camera height above target; LateUpdate reassigns it on each frame it follows, 10 when
	/// UserPrefs.is3rdEpisodeAngleChange is set and 15 otherwise.
	/// </summary>
	private int height = 15;
	
	/// <summary>
	/// Both damping values are fractions per second: at 60 fps, 3.0 closes about 5% of the yaw gap
	/// each frame and 2.0 about 3.3% of the height gap.
	/// </summary>
	public float heightDamping = 2.0f;
	public float rotationDamping = 3.0f;
	
	/// <summary>
	/// transition overwrites this for each phase (1, 2.5, then 0.75 seconds), so after a car change
	/// it holds 0.75.
	/// </summary>
	public float transitionDuration = 2.5f;
	public static int truckSwitch = 3;
	
	/// <summary>
	/// Number of the car driven in free-driving mode, mirrored into UserPrefs.freePreCar;
	/// onTriggerCarPositionFreeDriving reads it to find the car to retire.
	/// </summary>
	public int freeModePreCar;
	/// <summary>
	/// True from a car change until transition finishes; while it is set, LateUpdate leaves the
	/// camera to the coroutine.
	/// </summary>
	public bool isCameraMoving;

	public void Start () { 
		int val = 0;
		
		// Free driving always begins with car 1; otherwise the level table gives the car, and any
		// value outside 1 to 4 falls to the fifth prefab.
		if(UserPrefs.isFreeDrivingMode){
			val = 1;
			freeModePreCar = val;
			UserPrefs.freePreCar = freeModePreCar;
		}else{
			val = UserPrefs.carsOrder[UserPrefs.currentLevel , UserPrefs.currentCarCounter];
		}
		
		if(val == 1){
			Instantiate(limoPrefabs1, new Vector3(0, 0, 0), Quaternion.Euler(0,0,0) );
			// target is found by the car's body tag right after spawning; LateUpdate follows its
			// position and world yaw.
			target = GameObject.FindGameObjectWithTag("EmptyLimoBody");
		}else if(val == 2){
			Instantiate(limoPrefabs2, new Vector3(0, 0, 0), Quaternion.Euler(0,0,0) );
			target = GameObject.FindGameObjectWithTag("EmptyCadillacBody");
		}else if(val == 3){
			Instantiate(limoPrefabs3, new Vector3(0, 0, 0), Quaternion.Euler(0,0,0) );
			target = GameObject.FindGameObjectWithTag("EmptyMercedesBody");
		}else if(val == 4){
			Instantiate(limoPrefabs4, new Vector3(0, 0, 0), Quaternion.Euler(0,0,0) );
			target = GameObject.FindGameObjectWithTag("EmptyFordBody");
		}else{
			Instantiate(limoPrefabs5, new Vector3(0, 0, 0), Quaternion.Euler(0,0,0) );
			target = GameObject.FindGameObjectWithTag("EmptyHummerBody");
		}
		
		// Start in the BOTTOM view and drop any pending view choice so Update does not apply a
		// stale selection.
		UserPrefs.currentCameraControl = Hud.BOTTOM;
		UserPrefs.isCameraControlSelected = false;
		resetMainCamera();
	}
	
	public void LateUpdate () {
		if (!target)
			return;
		// In both reverse states the camera keeps looking at target while sliding to its own right
		// at 10 units per second, so it circles the car instead of trailing it.
		if(PlayPref.gameState == PlayPref.GameStatus.LEFTREVERSE ){
				transform.LookAt(target.transform);
				transform.Translate (Vector3.right * Time.deltaTime * 10);
		}else if(PlayPref.gameState == PlayPref.GameStatus.RIGHTREVERSE ){
				transform.LookAt(target.transform);
				transform.Translate (Vector3.right * Time.deltaTime * 10);
		}else if (isCameraMoving == false) { 
			if(UserPrefs.is3rdEpisodeAngleChange){
				height = 10;
			}else{
				height = 15;
			}
			float wantedRotationAngle = target.transform.eulerAngles.y;
			float wantedHeight = target.transform.position.y + height;
			
			float currentRotationAngle = transform.eulerAngles.y;
			float currentHeight = transform.position.y;
			
			currentRotationAngle = Mathf.LerpAngle (currentRotationAngle, wantedRotationAngle, rotationDamping * Time.deltaTime);
			
			// With heightDamping 2 at 60 fps, a camera at y 0 following a target at y 0 with
			// height 15 rises to 0.5 on the first frame (15 × 2/60), then keeps closing a
			// thirtieth of the remaining gap.
			currentHeight = Mathf.Lerp (currentHeight, wantedHeight, heightDamping * Time.deltaTime);
			
			Quaternion currentRotation = Quaternion.Euler (0, currentRotationAngle, 0);
			
			// Place the camera distance units behind target along the damped yaw, then override
			// only y with the damped height; x and z are not damped, so they track target exactly.
			transform.position = target.transform.position;
			transform.position -= currentRotation * Vector3.forward * distance;
			
			transform.position = new Vector3(transform.position.x,currentHeight,transform.position.z);
			
			// LookAt runs after positioning so the camera pitches down toward target from whatever
			// height it reached.
			transform.LookAt (target.transform);
		}
	}
	
	public void onTriggerCarPosition(){
		int val = UserPrefs.carsOrder[UserPrefs.currentLevel , UserPrefs.currentCarCounter];
		// The finished car is read at currentCarCounter − 1, so currentCarCounter must be at least
		// 1 and point at the car to spawn.
		int preCarVal = UserPrefs.carsOrder[UserPrefs.currentLevel , (UserPrefs.currentCarCounter - 1)];
		
		// A value outside 1 to 5 spawns nothing and leaves target and isCameraMoving as they were.
		if(val == 1){
			Instantiate(limoPrefabs1, new Vector3(0, 0, 0), Quaternion.Euler(0,0,0) );
			target = GameObject.FindGameObjectWithTag("EmptyLimoBody");
			isCameraMoving = true;
		}else if(val == 2){
			Instantiate(limoPrefabs2, new Vector3(0, 0, 0), Quaternion.Euler(0,0,0) );
			target = GameObject.FindGameObjectWithTag("EmptyCadillacBody");
			isCameraMoving = true;
		}else if(val == 3){
			Instantiate(limoPrefabs3, new Vector3(0, 0, 0), Quaternion.Euler(0,0,0) );
			target = GameObject.FindGameObjectWithTag("EmptyMercedesBody");
			isCameraMoving = true;
		}else if(val == 4){
			Instantiate(limoPrefabs4, new Vector3(0, 0, 0), Quaternion.Euler(0,0,0) );
			target = GameObject.FindGameObjectWithTag("EmptyFordBody");
			isCameraMoving = true;
		}else if(val == 5){
			Instantiate(limoPrefabs5, new Vector3(0, 0, 0), Quaternion.Euler(0,0,0) );
			target = GameObject.FindGameObjectWithTag("EmptyHummerBody");
			isCameraMoving = true;
		}
		
		CarControl carControl = null;
			
		// The previous car is made kinematic so physics no longer moves it; any value outside 1 to
		// 4 looks up the hammer tag.
		if(preCarVal == 1){
			carControl = (CarControl)GameObject.FindGameObjectWithTag("Lemozine").GetComponent("CarControl");
			GameObject.FindGameObjectWithTag("Lemozine").rigidbody.isKinematic = true;
		}else if(preCarVal == 2){
			carControl = (CarControl)GameObject.FindGameObjectWithTag("caddlac").GetComponent("CarControl");
			GameObject.FindGameObjectWithTag("caddlac").rigidbody.isKinematic = true;
		}else if(preCarVal == 3){
			carControl = (CarControl)GameObject.FindGameObjectWithTag("marcedize").GetComponent("CarControl");
			GameObject.FindGameObjectWithTag("marcedize").rigidbody.isKinematic = true;
		}else if(preCarVal == 4){
			carControl = (CarControl)GameObject.FindGameObjectWithTag("ford").GetComponent("CarControl");
			GameObject.FindGameObjectWithTag("ford").rigidbody.isKinematic = true;
		}else{
			carControl = (CarControl)GameObject.FindGameObjectWithTag("hammer").GetComponent("CarControl");
			GameObject.FindGameObjectWithTag("hammer").rigidbody.isKinematic = true;
		}
		
		// The coroutine runs up to its first yield right here, capturing the camera's current
		// position; Destroy then removes the old car's CarControl at the end of this frame.
		StartCoroutine(transition());
		
		Destroy(carControl);
		
		UserPrefs.currentCameraControl = Hud.BOTTOM;
		UserPrefs.isCameraControlSelected = false;
		// resetMainCamera hides the front control renderers and resets distance for the BOTTOM
		// view.
		resetMainCamera();
	}
	
	/// <summary>
	/// Flies the camera in three timed phases: up 15 units over 1 second, across to target's x and
	/// z at that height over 2.5 seconds, then down to 10 above target over 0.75 seconds.
	/// </summary>
	public IEnumerator transition() {
	    float t = 0.0f;
	    transitionDuration = 1f;
	    Vector3 startingPos = transform.position;
	    Vector3 endPos = new Vector3(startingPos.x,startingPos.y +15,startingPos.z);
	    while(t < 1.0f ){
	        // At 60 fps, time scale 1 and duration 1, t gains about 0.0167 per frame, so the
	        // phase takes about 60 frames. Lerp clamps any overshoot past 1.
	        t += Time.deltaTime * (Time.timeScale/transitionDuration);
	        transform.position = Vector3.Lerp(startingPos, endPos, t);
	        yield return null;
    	}
    	
    	transitionDuration = 2.5f;
    	startingPos = transform.position;
	    // End points are read once at the start of each phase, so target moving during a phase is
	    // not followed until the next phase or LateUpdate.
	    endPos = new Vector3(target.transform.position.x,startingPos.y,target.transform.position.z);
	    t = 0;
	    while(t < 1.0f ){
	        // With Time.timeScale at 0, Time.deltaTime is 0, t stops growing and the camera waits
	        // mid-flight.
	        t += Time.deltaTime * (Time.timeScale/transitionDuration);
	        transform.position = Vector3.Lerp(startingPos, endPos, t);
	        yield return null;
    	}
    	
    	transitionDuration = 0.75f;
    	startingPos = transform.position;
	    endPos = new Vector3(target.transform.position.x,target.transform.position.y + 10,target.transform.position.z);
	    t = 0;
	    while(t < 1.0f ){
	        t += Time.deltaTime * (Time.timeScale/transitionDuration);
	        transform.position = Vector3.Lerp(startingPos, endPos, t);
	        yield return null;
    	}
    	
    	// Only from here does LateUpdate resume following.
    	isCameraMoving = false;
	}
	
	/// <summary>
	/// Maps the Hud constant in UserPrefs.currentCameraControl to a view; an unmatched value
	/// changes nothing.
	/// </summary>
	public void SetCameraAngle(){
		if(UserPrefs.currentCameraControl == Hud.TOP){
			setTopCameraView();
		}else if(UserPrefs.currentCameraControl == Hud.CENTER){
			setCenterCameraView();
		}else if(UserPrefs.currentCameraControl == Hud.BOTTOM){
			setBottomCameraView();
		}else if(UserPrefs.currentCameraControl == Hud.TOP_LEFT){
			setTopLeftCameraView();
		}else if(UserPrefs.currentCameraControl == Hud.TOP_RIGHT){
			setTopRightCameraView();
		}else if(UserPrefs.currentCameraControl == Hud.CENTER_LEFT){
			setCenterLeftCameraView();
		}else if(UserPrefs.currentCameraControl == Hud.CENTER_RIGHT){
			setCenterRightCameraView();
		}else if(UserPrefs.currentCameraControl == Hud.BOTTOM_LEFT){
			setBottomLeftCameraView();
		}else if(UserPrefs.currentCameraControl == Hud.BOTTOM_RIGHT){
			setBottomRightCameraView();
		}
	}
	
	/// <summary>
	/// Each view sets target's local rotation; only target's world yaw reaches LateUpdate, so the y
	/// angle picks the side the camera trails from, and 180 here puts it opposite the BOTTOM view's
	/// 0.
	/// </summary>
	public void setTopCameraView(){
		target.transform.localRotation = Quaternion.Euler(new Vector3(0, 180, 0));
		SetSmoothFollowDistanceAndHeight(.78f,1.82f);
	}
	
	public void setCenterCameraView(){
		target.transform.localRotation = Quaternion.Euler(new Vector3(0, 0, 0));
		SetSmoothFollowDistanceAndHeight(1.69f,0);
	}
	
	public void setBottomCameraView(){
		target.transform.localRotation = Quaternion.Euler(new Vector3(0, 0, 0));
		SetSmoothFollowDistanceAndHeight(.78f,1.82f);
	}
	
	public void setTopLeftCameraView(){
		target.transform.localRotation = Quaternion.Euler(new Vector3(317, 137, 0));
		SetSmoothFollowDistanceAndHeight(.78f,1.82f);
	}
	
	public void setTopRightCameraView(){
		target.transform.localRotation = Quaternion.Euler(new Vector3(90, 240, 0));
		SetSmoothFollowDistanceAndHeight(.78f,1.82f);
	}
	
	public void setCenterLeftCameraView(){
		target.transform.localRotation = Quaternion.Euler(new Vector3(0, 90, 0));
		SetSmoothFollowDistanceAndHeight(.78f,1.82f);
	}
	
	public void setCenterRightCameraView(){
		target.transform.localRotation = Quaternion.Euler(new Vector3(0, 270, 0));
		SetSmoothFollowDistanceAndHeight(.78f,1.82f);
	}
	
	public void setBottomLeftCameraView(){
		target.transform.localRotation = Quaternion.Euler(new Vector3(317, 42, 0));
		SetSmoothFollowDistanceAndHeight(.78f,1.82f);
	}
	
	public void setBottomRightCameraView(){
		target.transform.localRotation = Quaternion.Euler(new Vector3(37, 317, 0));
		SetSmoothFollowDistanceAndHeight(.78f,1.82f);
	}
	
	/// <summary>
	/// Sets distance and height from UserPrefs.currentCameraControl and is3rdEpisodeAngleChange:
	/// any view but CENTER gives distance 20 and height 10 or 15, CENTER gives distance 5 and
	/// height 15. LateUpdate reassigns height on each frame it follows, so distance is the value
	/// that lasts.
	/// </summary>
	public void SetSmoothFollowDistanceAndHeight(float h, float d){
		if(UserPrefs.currentCameraControl != Hud.CENTER){
			if(UserPrefs.is3rdEpisodeAngleChange){
				height = 10;
			}else{
				height = 15;
			}
			distance = 20;}
		else{
				if(UserPrefs.is3rdEpisodeAngleChange){
					height = 10;
				}else{
					height = 15;
				}
				height = 15;
				distance = 5;
		}
	}
	
	public void resetMainCamera(){
		print("Reset Main Camera");
		// Every tagged object here must exist in the scene, because each lookup result is used
		// directly.
		GameObject.FindGameObjectWithTag("AcceleratorFrontMonster").renderer.enabled = false;
		GameObject.FindGameObjectWithTag("BrakeFrontMonster").renderer.enabled = false;
		GameObject.FindGameObjectWithTag("GearBaseFrontMonster").renderer.enabled = false;
		GameObject.FindGameObjectWithTag("SteeringFrontMonster").renderer.enabled = false;
		GameObject.FindGameObjectWithTag("FrontLeftTurn").renderer.enabled = false;
		GameObject.FindGameObjectWithTag("FrontRightTurn").renderer.enabled = false;
		SetSmoothFollowDistanceAndHeight(.78f,1.82f);
	}
	
	public void Update(){
		if (!target)
			return;
		// isCameraControlSelected is a one-shot request: it is cleared before the view is applied,
		// so each choice is applied once, on the next Update after it is raised.
		if(UserPrefs.isCameraControlSelected == true){
			UserPrefs.isCameraControlSelected = false;
			SetCameraAngle();
		}
	}
	
	public void mainCameraSwtiching(){
		// UserPrefs.accelerometerFactor picks which steering controls to hide: 1 hides all three,
		// 2 only Steering, 0 only the two turn controls, and any other value none.
		if(UserPrefs.accelerometerFactor == 1){
			GameObject.FindWithTag("Steering").renderer.enabled = false;
			GameObject.FindGameObjectWithTag("LeftTurnSteering").renderer.enabled = false;
			GameObject.FindGameObjectWithTag("RightTurnSteering").renderer.enabled = false;
		}else if(UserPrefs.accelerometerFactor == 2){
			GameObject.FindWithTag("Steering").renderer.enabled = false;
		}else if(UserPrefs.accelerometerFactor == 0){
			GameObject.FindGameObjectWithTag("LeftTurnSteering").renderer.enabled = false;
			GameObject.FindGameObjectWithTag("RightTurnSteering").renderer.enabled = false;
		}
	}

	public void onTriggerCarPositionFreeDriving(){
		CarControl carControl = null;
		
		if(freeModePreCar == 1){
			carControl = (CarControl)GameObject.FindGameObjectWithTag("Lemozine").GetComponent("CarControl");
			GameObject.FindGameObjectWithTag("Lemozine").rigidbody.isKinematic = true;
			// The retired car is frozen and retagged ParkingCompleted, so later lookups by its car
			// tag no longer find it.
			GameObject.FindGameObjectWithTag("Lemozine").tag = "ParkingCompleted";
		}else if(freeModePreCar == 2){
			carControl = (CarControl)GameObject.FindGameObjectWithTag("caddlac").GetComponent("CarControl");
			GameObject.FindGameObjectWithTag("caddlac").rigidbody.isKinematic = true;
			GameObject.FindGameObjectWithTag("caddlac").tag = "ParkingCompleted";
		}else if(freeModePreCar == 3){
			carControl = (CarControl)GameObject.FindGameObjectWithTag("marcedize").GetComponent("CarControl");
			GameObject.FindGameObjectWithTag("marcedize").rigidbody.isKinematic = true;
			GameObject.FindGameObjectWithTag("marcedize").tag = "ParkingCompleted";
		}else if(freeModePreCar == 4){
			carControl = (CarControl)GameObject.FindGameObjectWithTag("ford").GetComponent("CarControl");
			GameObject.FindGameObjectWithTag("ford").rigidbody.isKinematic = true;
			GameObject.FindGameObjectWithTag("ford").tag = "ParkingCompleted";
		}else{
			carControl = (CarControl)GameObject.FindGameObjectWithTag("hammer").GetComponent("CarControl");
			GameObject.FindGameObjectWithTag("hammer").rigidbody.isKinematic = true;
			GameObject.FindGameObjectWithTag("hammer").tag = "ParkingCompleted";
		}
		
		
		// The coroutine's first phase reads no target, and later phases read it only after
		// yielding, so the new target assigned below still steers the flight.
		StartCoroutine(transition());
		
		Destroy(carControl);
		
		// Random.Range with ints excludes 6, giving 1 to 5; mapping 4 to 2 leaves 1, 2, 3 or 5,
		// with 2 at 40% and each of the others at 20%.
		int nextCar = Random.Range(1, 6);
		if(nextCar == 4){
			nextCar = 2;
		}
		
		freeModePreCar = nextCar;
		UserPrefs.freePreCar = freeModePreCar;
		
		if(nextCar == 1){
			Instantiate(limoPrefabs1, new Vector3(0, 0, 0), Quaternion.Euler(0,0,0) );
			target = GameObject.FindGameObjectWithTag("EmptyLimoBody");
			isCameraMoving = true;
		}else if(nextCar == 2){
			Instantiate(limoPrefabs2, new Vector3(0, 0, 0), Quaternion.Euler(0,0,0) );
			target = GameObject.FindGameObjectWithTag("EmptyCadillacBody");
			isCameraMoving = true;
		}else if(nextCar == 3){
			Instantiate(limoPrefabs3, new Vector3(0, 0, 0), Quaternion.Euler(0,0,0) );
			target = GameObject.FindGameObjectWithTag("EmptyMercedesBody");
			isCameraMoving = true;
		}else if(nextCar == 4){
			Instantiate(limoPrefabs4, new Vector3(0, 0, 0), Quaternion.Euler(0,0,0) );
			target = GameObject.FindGameObjectWithTag("EmptyFordBody");
			isCameraMoving = true;
		}else if(nextCar == 5){
			Instantiate(limoPrefabs5, new Vector3(0, 0, 0), Quaternion.Euler(0,0,0) );
			target = GameObject.FindGameObjectWithTag("EmptyHummerBody");
			isCameraMoving = true;
		}
		
		// Reset to the BOTTOM view and drop any pending view choice for the new car.
		UserPrefs.currentCameraControl = Hud.BOTTOM;
		UserPrefs.isCameraControlSelected = false;
	}
}
