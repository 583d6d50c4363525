using UnityEngine;

/// <summary>
/// The turn buttons: move is -1 while left is held, 1 while right is held, else 0.
/// </summary>
public class RightLeftControl : MonoBehaviour {

	public static int move;

	void Update () {
		if(Input.GetKey(KeyCode.LeftArrow))
			move = -1;
		else if(Input.GetKey(KeyCode.RightArrow))
			move = 1;
		else
			move = 0;
	}
}
