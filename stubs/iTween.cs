// Stand-in for the iTween plug-in (not served by any registry): the two effects the game calls.
// Each tween is a component on its target that moves the target's scale or position about where
// it was, frame by frame for its time, then puts it back and removes itself.
using System;
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour
{
	Vector3 amount;
	float time;
	float elapsed;
	bool shake;
	Vector3 applied;

	public static Hashtable Hash(params object[] args)
	{
		var table = new Hashtable();
		for (int i = 0; i + 1 < args.Length; i += 2) table[args[i]] = args[i + 1];
		return table;
	}

	/// <summary>Swings the scale by up to "amount", fading out over "time" seconds.</summary>
	public static void PunchScale(GameObject target, Hashtable args) =>
		Launch(target, (Vector3)args["amount"], Convert.ToSingle(args["time"]), false);

	/// <summary>Shakes the position by up to amount, fading out over time seconds.</summary>
	public static void ShakePosition(GameObject target, Vector3 amount, float time) => Launch(target, amount, time, true);

	static void Launch(GameObject target, Vector3 amount, float time, bool shake)
	{
		iTween tween = target.AddComponent<iTween>();
		tween.amount = amount;
		tween.time = time;
		tween.shake = shake;
	}

	void Update()
	{
		elapsed += Time.deltaTime;
		float progress = Mathf.Clamp01(elapsed / time);
		Vector3 offset = amount * (float)Math.Sin(progress * Math.PI * 6) * (1 - progress);
		if (shake) transform.position += offset - applied;
		else transform.localScale += offset - applied;
		applied = offset;
		if (progress >= 1) Destroy(this);
	}
}
