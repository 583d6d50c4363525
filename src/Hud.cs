/*
 * Drives the in-level HUD, with one copy of this script on several objects and each copy's
 * behaviour chosen by its GameObject name. The copy on timeLabel runs the level countdown in
 * FixedUpdate, moves PlayPref.gameState to timeOver when time runs out, and refreshes the time,
 * car-count and coin labels every tick. Copies on buttons react in OnClick and Update by changing
 * PlayPref.gameState or the camera-control selection. All copies share state only through the
 * static UserPrefs and PlayPref fields. Every copy's Start looks up the same labels and buttons by
 * name or tag, so those objects must exist in the scene.
 */
using UnityEngine;

public class Hud : MonoBehaviour {
	
	/// <summary>
	/// Camera control ids, 1 to 10, passed to switchCameraControlButtons and stored in
	/// UserPrefs.currentCameraControl.
	/// </summary>
	public static short TOP = 1;
	public static short CENTER = 2;
	public static short BOTTOM = 3;
	public static short TOP_LEFT = 4;
	public static short TOP_RIGHT = 5;
	public static short CENTER_LEFT = 6;
	public static short CENTER_RIGHT = 7;
	public static short BOTTOM_LEFT = 8;
	public static short BOTTOM_RIGHT = 9;
	public static short EYE = 10;
	
	/// <summary>
	/// Remaining level time in seconds; it falls by Time.deltaTime each physics tick and grows when
	/// UserPrefs grants extra time.
	/// </summary>
	private float levelTime;
	private UILabel timeLabel;
	private UILabel carCounterLabel;
	private UILabel coinsEarnedLabel;
	private UISprite coinSprite;
	private int totalCarsInLevel;
	
	/// <summary>
	/// Shown or hidden by setting its alpha to 1 or 0, not by enabling the object.
	/// </summary>
	private UIPanel cameraControlsPanel;
	
	private int secondsLeft;
	
	/// <summary>
	/// Per-copy toggle that starts false, so the first CameraBtn click shows the panel.
	/// </summary>
	private bool isCameraControlPanelVisible;
	
	private string cameraControlImageNameActive = "eye-point-(active)";
	private string cameraControlImageNameDeactive = "eye-point-(deactive)";
	
	/// <summary>
	/// The eye button gets the Deactive name when it is selected and the Active name when it is
	/// cleared.
	/// </summary>
	private string cameraControlSideImageNameActive = "eye-level-up";
	private string cameraControlSideImageNameDeactive = "eye-level-pressed";
	
	private UIImageButton topBtn;
	private UIImageButton centerBtn;
	private UIImageButton bottomBtn;
	private UIImageButton topLeftBtn;
	private UIImageButton topRightBtn;
	private UIImageButton centerLeftBtn;
	private UIImageButton centerRightBtn;
	private UIImageButton bottomLeftBtn;
	private UIImageButton bottomRightBtn;
	private UIImageButton eyeBtn;
	public GameCenterSingleton gamecenter;
	private UIImageButton previousBtn;
	
	/// <summary>
	/// Last park count shown in free mode; starting at -1 differs from any real count, so the label
	/// gets one punch animation on the first refresh.
	/// </summary>
	private int noOfParkCars;
	public bool isEscape;
	
	// Use this for initialization
	void Start () {
		isEscape = false;
		noOfParkCars = -1;
		timeLabel = GameObject.Find ("timeLabel").GetComponent<UILabel>();
		coinsEarnedLabel = GameObject.Find ("coinsEarnedLabel").GetComponent<UILabel>();
		carCounterLabel = GameObject.Find ("carsCounterLabel").GetComponent<UILabel>();
		coinSprite = GameObject.Find ("CoinsEarnedSprite").GetComponent<UISprite>();
		
		// Both arrays are indexed by UserPrefs.currentLevel, which must lie within their bounds.
		levelTime = UserPrefs.timesArray[UserPrefs.currentLevel];
		totalCarsInLevel = UserPrefs.carsCountArray[UserPrefs.currentLevel];
		
		initializeCameraControlButtons();
	}
	
	void FixedUpdate () {
		// Only the timeLabel copy runs the countdown; otherwise each copy would subtract time and
		// change the game state again.
		if(gameObject.name.Equals("timeLabel")){
			if(levelTime > 0){
				if(PlayPref.gameState == PlayPref.GameStatus.ready || PlayPref.gameState == PlayPref.GameStatus.resume){
					// Bonus time replaces that tick's decrement, and clearing the flag applies it
					// once: 12.4 with timeToAddAfterThisPark 10 becomes 22.4.
					if(UserPrefs.isTimeNeedToAdd){
						levelTime = levelTime + UserPrefs.timeToAddAfterThisPark;
						UserPrefs.isTimeNeedToAdd = false;	
					}else{
						levelTime -= Time.deltaTime;
					}
				}
			}else if(PlayPref.gameState == PlayPref.GameStatus.timeOver && UserPrefs.timeToAddAfterTimeOver > 0){
				levelTime += UserPrefs.timeToAddAfterTimeOver;
				UserPrefs.timeToAddAfterTimeOver = 0;
				PlayPref.gameState = PlayPref.GameStatus.resume;	
			}else if(levelTime <= 0 && PlayPref.gameState != PlayPref.GameStatus.timeOver){
				if(PlayPref.gameState == PlayPref.GameStatus.ready || PlayPref.gameState == PlayPref.GameStatus.resume){	
					if(GameObject.FindGameObjectWithTag("ParkingLotLoading")){
						Destroy(GameObject.FindGameObjectWithTag("ParkingLotLoading"));	
					}
					if(UserPrefs.isFreeDrivingMode){
						setFreeModeHighScore();
						UserPrefs.isTimeoverFreeRide = true;	
						PlayPref.gameState = PlayPref.GameStatus.timeOver;
					}else{
						PlayPref.gameState = PlayPref.GameStatus.timeOver;	
					}
					removePhysicsFromCurrentCar();
				}
			}
			// The labels refresh every tick, whatever branch ran above, so a revive or bonus shows
			// up immediately.
			timeSetter();
			remainingCarSetter();
			coinsEarnedSetters();
		}	
	}//update close
	
	// Update is called once per frame
	void Update () {
		// Only the MenuBtn instance turns Escape into a pause, so one keypress pauses once.
		// Outside play, Escape is ignored here. Key-down lasts one frame, so it is read in Update.
		if(PlayPref.gameState == PlayPref.GameStatus.ready || PlayPref.gameState == PlayPref.GameStatus.resume){
			if(Input.GetKeyDown(KeyCode.Escape)){
				if(gameObject.name.Equals("MenuBtn")){
					PlayPref.gameState = PlayPref.GameStatus.pause;
				}
			}
		}
	}//update close
	
	void OnApplicationPause(bool pauseStatus){
		
	}//onapppause close
	
	/// <summary>
	/// Clicks act only during play (ready or resume), and the object's name selects the
	/// action.
	/// </summary>
	void OnClick(){
		if(PlayPref.gameState == PlayPref.GameStatus.ready || PlayPref.gameState == PlayPref.GameStatus.resume){
			if(gameObject.name.Equals ("MenuBtn")){
				PlayPref.gameState = PlayPref.GameStatus.pause;
			}
			if(gameObject.name.Equals("CameraBtn")){
				// On showing, the stored control is highlighted again, because the panel's buttons
				// may still carry older sprites.
				isCameraControlPanelVisible = !isCameraControlPanelVisible;	
				if(isCameraControlPanelVisible){
					cameraControlsPanel.alpha = 1;
					switchCameraControlButtons((short)UserPrefs.currentCameraControl);
				}else{
					cameraControlsPanel.alpha = 0;
				}
			}
			if(gameObject.name.Equals("SettingBtn")){
				PlayPref.gameState = PlayPref.GameStatus.settings;
			}
			// Runs on every click during play; it changes nothing unless this object's name
			// matches a camera button.
			checkCameraControlPressed();
		}
	}//onclick close
	
	
	private void timeSetter(){
		// The cast truncates toward zero: 9.8 shows as 9, and a slightly negative time such as
		// -0.3 shows as 0.
		secondsLeft = (int)levelTime;
		UserPrefs.currentLevelCompleteTime = secondsLeft;
		timeLabel.text = secondsLeft + string.Empty;
	}//timeSetter close
	
	private void remainingCarSetter(){
		// Outside ready and resume the label is not updated, so it keeps its last value while
		// paused or after time over.
		if(PlayPref.gameState == PlayPref.GameStatus.ready || PlayPref.gameState == PlayPref.GameStatus.resume){	
			int noOfCars = 0;
			if(UserPrefs.isFreeDrivingMode){
				// The punch animation plays only when the park count changes, not on every tick.
				if(noOfParkCars != UserPrefs.noOfParkedCars){
					noOfParkCars = UserPrefs.noOfParkedCars;
					iTween.PunchScale(GameObject.Find("carsCounterLabel"), iTween.Hash("amount",new Vector3(35, 35, 0), "time", 2));
				}
				noOfCars = UserPrefs.noOfParkedCars;
			}else{
				// The count includes the car in play: 5 cars with currentCarCounter 2 shows 4.
				noOfCars = totalCarsInLevel - UserPrefs.currentCarCounter + 1;	
			}
			carCounterLabel.text = noOfCars + string.Empty;
		}
	}//remaingCarSetter close
	
	
	private void coinsEarnedSetters(){
		int coins = UserPrefs.totalCoins;
		// The sign picks the icon: 120 shows the coins icon with "120", while -40 shows the fine
		// icon with "40".
		if(coins>=0){
			coinSprite.spriteName = "coins-earned-icons";
			coinsEarnedLabel.text = coins + string.Empty;
		}else{
			coinSprite.spriteName = "fine-paid-icon";
			coinsEarnedLabel.text = -coins + string.Empty;
		}
	}//coinsEarnedSetters
	
	
	private void switchCameraControlButtons(short index){
		// Every button is reset first, so at most one shows the active sprite after the switch.
		deactiveAllCameraControls();
		if(index == TOP){
			topBtn.target.spriteName = cameraControlImageNameActive;
			topBtn.normalSprite = cameraControlImageNameActive;
			UserPrefs.isCameraControlSelected = true;
		}else if(index == CENTER){
			centerBtn.target.spriteName = cameraControlImageNameActive;
			centerBtn.normalSprite = cameraControlImageNameActive;
			UserPrefs.isCameraControlSelected = true;
		}else if(index == BOTTOM){
			bottomBtn.target.spriteName = cameraControlImageNameActive;
			bottomBtn.normalSprite = cameraControlImageNameActive;
			UserPrefs.isCameraControlSelected = true;
		}else if(index == TOP_LEFT){
			topLeftBtn.target.spriteName = cameraControlImageNameActive;
			topLeftBtn.normalSprite = cameraControlImageNameActive;
			UserPrefs.isCameraControlSelected = true;
		}else if(index == TOP_RIGHT){
			topRightBtn.target.spriteName = cameraControlImageNameActive;
			topRightBtn.normalSprite = cameraControlImageNameActive;
			UserPrefs.isCameraControlSelected = true;
		}else if(index == CENTER_LEFT){
			centerLeftBtn.target.spriteName = cameraControlImageNameActive;
			centerLeftBtn.normalSprite = cameraControlImageNameActive;
			UserPrefs.isCameraControlSelected = true;
		}else if(index == CENTER_RIGHT){
			centerRightBtn.target.spriteName = cameraControlImageNameActive;
			centerRightBtn.normalSprite = cameraControlImageNameActive;
			UserPrefs.isCameraControlSelected = true;
		}else if(index == BOTTOM_LEFT){
			bottomLeftBtn.target.spriteName = cameraControlImageNameActive;
			bottomLeftBtn.normalSprite = cameraControlImageNameActive;
			UserPrefs.isCameraControlSelected = true;
		}else if(index == BOTTOM_RIGHT){
			bottomRightBtn.target.spriteName = cameraControlImageNameActive;
			bottomRightBtn.normalSprite = cameraControlImageNameActive;
			UserPrefs.isCameraControlSelected = true;
		}else if(index == EYE){
			eyeBtn.target.spriteName = cameraControlSideImageNameDeactive;
			eyeBtn.normalSprite = cameraControlSideImageNameDeactive;
			UserPrefs.isCameraControlSelected = true;
		}else{
			bottomBtn.target.spriteName = cameraControlImageNameActive;
			bottomBtn.normalSprite = cameraControlImageNameActive;
		}
		// Stored for every id, so reopening the panel with CameraBtn restores this highlight.
		UserPrefs.currentCameraControl = index;
		print("Hud "+UserPrefs.isCameraControlSelected+" and "+UserPrefs.currentCameraControl);
	}//switchCameraControlButtons close
	
	/// <summary>
	/// Sets target, hover and normal sprites, while the switch sets only target and normal, so a
	/// selected button keeps the deactive hover sprite.
	/// </summary>
	private void deactiveAllCameraControls(){
		topBtn.target.spriteName = cameraControlImageNameDeactive;
		topBtn.hoverSprite = cameraControlImageNameDeactive;
		topBtn.normalSprite = cameraControlImageNameDeactive;
		
		centerBtn.target.spriteName = cameraControlImageNameDeactive;
		centerBtn.hoverSprite = cameraControlImageNameDeactive;
		centerBtn.normalSprite = cameraControlImageNameDeactive;
		
		bottomBtn.target.spriteName = cameraControlImageNameDeactive;
		bottomBtn.hoverSprite = cameraControlImageNameDeactive;
		bottomBtn.normalSprite = cameraControlImageNameDeactive;
		
		topLeftBtn.target.spriteName = cameraControlImageNameDeactive;
		topLeftBtn.hoverSprite = cameraControlImageNameDeactive;
		topLeftBtn.normalSprite = cameraControlImageNameDeactive;
		
		topRightBtn.target.spriteName = cameraControlImageNameDeactive;
		topRightBtn.hoverSprite = cameraControlImageNameDeactive;
		topRightBtn.normalSprite = cameraControlImageNameDeactive;
		
		centerLeftBtn.target.spriteName = cameraControlImageNameDeactive;
		centerLeftBtn.hoverSprite = cameraControlImageNameDeactive;
		centerLeftBtn.normalSprite = cameraControlImageNameDeactive;
		
		centerRightBtn.target.spriteName = cameraControlImageNameDeactive;
		centerRightBtn.hoverSprite = cameraControlImageNameDeactive;
		centerRightBtn.normalSprite = cameraControlImageNameDeactive;
		
		bottomLeftBtn.target.spriteName = cameraControlImageNameDeactive;
		bottomLeftBtn.hoverSprite = cameraControlImageNameDeactive;
		bottomLeftBtn.normalSprite = cameraControlImageNameDeactive;
		
		bottomRightBtn.target.spriteName = cameraControlImageNameDeactive;
		bottomRightBtn.hoverSprite = cameraControlImageNameDeactive;
		bottomRightBtn.normalSprite = cameraControlImageNameDeactive;
		
		eyeBtn.target.spriteName = cameraControlSideImageNameActive;
		eyeBtn.hoverSprite = cameraControlSideImageNameActive;
		eyeBtn.normalSprite = cameraControlSideImageNameActive;
	}//deactiveAllCameraControls close
	
	private void checkCameraControlPressed(){
		// These GameObject names match the tags that initializeCameraControlButtons uses to find
		// the same buttons.
		if(gameObject.name.Equals("TopCameraBtn")){
			switchCameraControlButtons(TOP);
		}else if(gameObject.name.Equals("TopLeftCameraBtn")){
			switchCameraControlButtons(TOP_LEFT);
		}else if(gameObject.name.Equals("TopRightCameraBtn")){
			switchCameraControlButtons(TOP_RIGHT);
		}else if(gameObject.name.Equals("CenterCameraBtn")){
			switchCameraControlButtons(CENTER);
		}else if(gameObject.name.Equals("CenterLeftCameraBtn")){
			switchCameraControlButtons(CENTER_LEFT);
		}else if(gameObject.name.Equals("CenterRightCameraBtn")){
			switchCameraControlButtons(CENTER_RIGHT);
		}else if(gameObject.name.Equals("BottomCameraBtn")){
			switchCameraControlButtons(BOTTOM);
		}else if(gameObject.name.Equals("BottomLeftCameraBtn")){
			switchCameraControlButtons(BOTTOM_LEFT);
		}else if(gameObject.name.Equals("BottomRightCameraBtn")){
			switchCameraControlButtons(BOTTOM_RIGHT);
		}else if(gameObject.name.Equals("eyeBtn")){
			switchCameraControlButtons(EYE);
		}
	}//checkCameraControlPressed close
	
	private void initializeCameraControlButtons(){
		// A missing tag makes FindGameObjectWithTag return null, and GetComponent on it throws,
		// which stops Start.
		cameraControlsPanel = GameObject.FindGameObjectWithTag("CarSpritePanelHud").GetComponent<UIPanel>();
		
		topBtn = GameObject.FindGameObjectWithTag("TopCameraBtn").GetComponent<UIImageButton>();
		centerBtn = GameObject.FindGameObjectWithTag("CenterCameraBtn").GetComponent<UIImageButton>();
		bottomBtn = GameObject.FindGameObjectWithTag("BottomCameraBtn").GetComponent<UIImageButton>();
		topLeftBtn = GameObject.FindGameObjectWithTag("TopLeftCameraBtn").GetComponent<UIImageButton>();
		topRightBtn = GameObject.FindGameObjectWithTag("TopRightCameraBtn").GetComponent<UIImageButton>();
		centerLeftBtn = GameObject.FindGameObjectWithTag("CenterLeftCameraBtn").GetComponent<UIImageButton>();
		centerRightBtn = GameObject.FindGameObjectWithTag("CenterRightCameraBtn").GetComponent<UIImageButton>();
		bottomLeftBtn = GameObject.FindGameObjectWithTag("BottomLeftCameraBtn").GetComponent<UIImageButton>();
		bottomRightBtn = GameObject.FindGameObjectWithTag("BottomRightCameraBtn").GetComponent<UIImageButton>();
		eyeBtn = GameObject.FindGameObjectWithTag("eyeBtn").GetComponent<UIImageButton>();
	}//initializeCameraControlButtons close
	
		
	/// <summary>
	/// Episodes 1 to 3 each keep their own best count, raised only when the new count is strictly
	/// greater; any other episode records none.
	/// </summary>
	private void setFreeModeHighScore(){
		if(UserPrefs.episode == 1){
			if(UserPrefs.noOfParkedCars > UserPrefs.broadwayHighScore){
				UserPrefs.broadwayHighScore = UserPrefs.noOfParkedCars;	
			}
		}else if(UserPrefs.episode == 2){
			if(UserPrefs.noOfParkedCars > UserPrefs.LambardHighScore){
				UserPrefs.LambardHighScore = UserPrefs.noOfParkedCars;	
			}
		}else if(UserPrefs.episode == 3){
			if(UserPrefs.noOfParkedCars > UserPrefs.LasVagusHighScore){
				UserPrefs.LasVagusHighScore = UserPrefs.noOfParkedCars;	
			}
		}
		// Parking at least 5 cars clears a negative balance to 0; a positive balance is left as it
		// is.
		if(UserPrefs.noOfParkedCars >= 5 && UserPrefs.totalCoins < 0){
			UserPrefs.totalCoins = 0;	
		}
		// Saved so the score and balance persist after the free ride ends.
		UserPrefs.Save();
	}//setFreeModeHighScore close
	
	private void removePhysicsFromCurrentCar(){
		Debug.Log("Physics removed");
		int cartype = 0;
		// The current car's type comes from freePreCar in free mode, otherwise from carsOrder at
		// the current level and car counter.
		if(UserPrefs.isFreeDrivingMode){
			cartype = UserPrefs.freePreCar;
		}else{
			cartype = UserPrefs.carsOrder[UserPrefs.currentLevel,UserPrefs.currentCarCounter];
		}
		
		// Types 1 to 5 each map to one tagged car, made kinematic so physics stops moving it; any
		// other type changes nothing.
		if(cartype == 1){
			GameObject.FindGameObjectWithTag("Lemozine").rigidbody.isKinematic = true;
		}else if(cartype == 2){
			GameObject.FindGameObjectWithTag("caddlac").rigidbody.isKinematic = true;
		}else if(cartype == 3){
			GameObject.FindGameObjectWithTag("marcedize").rigidbody.isKinematic = true;
		}else if(cartype == 4){
			GameObject.FindGameObjectWithTag("ford").rigidbody.isKinematic = true;
		}else if(cartype == 5){
			GameObject.FindGameObjectWithTag("hammer").rigidbody.isKinematic = true;
		}
	}//close
}//close
