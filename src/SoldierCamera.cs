/*
 * Drives a camera that eases its field of view between a normal and a zoomed value and turns it
 * from accumulated yaw x and pitch y. Each Update lerps the field of view, reads mouse or touch
 * input depending on isMobile, rebuilds the rotation from x and y, and casts a ray through the
 * view centre to log what it hits. Both input paths toggle aim, add speed-scaled deltas capped by
 * maxSpeed, and keep the angles inside the limits through ClampAngle.
 */
using System;
using UnityEngine;

[Serializable]
public class SoldierCamera : MonoBehaviour
{
	public int normalFOV = 50;
	public int zoomFOV = 20;
	public float lerpSpeed = 8f;
	public bool aim;
	public Vector2 speed = new Vector2(135f, 135f);
	public Vector2 aimSpeed = new Vector2(70f, 70f);
	public Vector2 maxSpeed = new Vector2(100f, 100f);
	public int yMinLimit = -90;
	public int yMaxLimit = 90;
	public int xMinLimit = -45;
	public int xMaxLimit = 45;
	public float x;
	public float y;
	private float singleClickdetact;
	/// <summary>
	/// Private and never reassigned in this class, so Update always takes the touch path.
	/// </summary>
	private bool isMobile = true;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		if (aim == true)
			camera.fieldOfView = Mathf.Lerp(camera.fieldOfView, zoomFOV, Time.deltaTime * lerpSpeed);
		else
			camera.fieldOfView = Mathf.Lerp(camera.fieldOfView, normalFOV, Time.deltaTime * lerpSpeed);

		if (isMobile == false)
			GetInput();
		else
			GetInputTouch();

		transform.rotation = Quaternion.Euler(y, x, 0);
		HitTarget();
	}

	public virtual void GetInput()
	{
		if (Input.GetButtonDown("Fire1") == true)
			aim = !aim;

		Vector2 speed2 = aim == true ? aimSpeed : speed;

		// The axis value times speed is capped before deltaTime scaling; for example, an axis of 1
		// at speed 135 gives 135, which is capped to 100 degrees per second.
		x += Mathf.Clamp(Input.GetAxis("Mouse X") * speed2.x, -maxSpeed.x, maxSpeed.x) * Time.deltaTime;
		y -= Mathf.Clamp(Input.GetAxis("Mouse Y") * speed2.y, -maxSpeed.y, maxSpeed.y) * Time.deltaTime;

		y = ClampAngle(y, yMinLimit, yMaxLimit);
		x = ClampAngle(x, xMinLimit, xMaxLimit);
	}

	public virtual void GetInputTouch()
	{
		bool turned = false;
		for (int i = 0; i < Input.touchCount; i++)
		{
			if (Input.GetTouch(i).phase == TouchPhase.Began)
				singleClickdetact = Time.time;

			if (Input.GetTouch(i).phase == TouchPhase.Ended)
			{
				float timeElapsed = Time.time - singleClickdetact;
				// A touch lifted within 0.3 s of the latest Began counts as a tap and toggles aim.
				if (timeElapsed < 0.3f)
					aim = !aim;
			}

			// The axis delta is the same for every finger, so it turns the camera once a frame.
			if (Input.GetTouch(i).phase == TouchPhase.Moved && !turned)
			{
				turned = true;
				Vector2 speed2 = aim == true ? aimSpeed : speed;

				x += Mathf.Clamp(Input.GetAxis("Mouse X") * speed2.x, -maxSpeed.x, maxSpeed.x) * Time.deltaTime;
				y -= Mathf.Clamp(Input.GetAxis("Mouse Y") * speed2.y, -maxSpeed.y, maxSpeed.y) * Time.deltaTime;

				y = ClampAngle(y, yMinLimit, yMaxLimit);
				x = ClampAngle(x, xMinLimit, xMaxLimit);

				print("x position : " + x + "   y position : " + y);
			}
		}
	}

	/// <summary>
	/// Wraps by 360 once, then clamps: 370 becomes 10 and stays 10 within -45 to 45, while 200 is
	/// not wrapped and clamps to 45.
	/// </summary>
	public static float ClampAngle(float angle, float min, float max)
	{
		if (angle < -360)
			angle += 360;
		if (angle > 360)
			angle -= 360;
		return Mathf.Clamp(angle, min, max);
	}

	public virtual void HitTarget()
	{
		Vector3 point;

		point = new Vector3(0.5f, 0.5f, 0);
		// Viewport (0.5, 0.5) is the centre of the view.
		Ray ray = camera.ViewportPointToRay(point);
		Debug.DrawRay(ray.origin, ray.direction * 100, Color.yellow);

		RaycastHit hit;
		if (Physics.Raycast(ray, out hit))
			print("I'm looking at " + hit.transform.name);
		else
			print("I'm looking at nothing!");
	}
}
