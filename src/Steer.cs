using UnityEngine;

/// <summary>
/// The steering wheel and pedals, on the object tagged Steering. The keyboard stands for them, and
/// CarControl reads the static state. timer grows while a turn key is held, up to
/// maxMovementTimer, and sets how far the wheels may turn.
/// </summary>
public class Steer : MonoBehaviour {

	public static bool forward;
	public static bool back;
	public static bool brake;
	public static bool reverse;
	public static float timer;
	public static float maxMovementTimer = 1.2f;

	void Update () {
		forward = Input.GetKey(KeyCode.UpArrow);
		back = Input.GetKey(KeyCode.DownArrow);
		brake = Input.GetKey(KeyCode.Space);
		if(Input.GetKeyDown(KeyCode.R))
			reverse = !reverse;
		// Left counts down toward -maxMovementTimer, right up toward +maxMovementTimer.
		if(Input.GetKey(KeyCode.LeftArrow))
			timer = Mathf.Clamp(timer - Time.deltaTime, -maxMovementTimer, maxMovementTimer);
		else if(Input.GetKey(KeyCode.RightArrow))
			timer = Mathf.Clamp(timer + Time.deltaTime, -maxMovementTimer, maxMovementTimer);
		else
			timer = 0;
	}

	public void resetReverse () {
		reverse = false;
	}
}
