using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts from a fresh engine holding the example's scenes and prefabs, with the game's
/// static state as at start-up and no PlayerPrefs file.
/// </summary>
public abstract class GameTest
{
	static readonly List<(FieldInfo field, object value)> startState = new List<(FieldInfo, object)>();

	/// <summary>The game's static fields as they are at start-up, with no PlayerPrefs file.</summary>
	static GameTest()
	{
		foreach (Type type in typeof(CarControl).Assembly.GetTypes())
		{
			if (type.ContainsGenericParameters) continue;
			RuntimeHelpers.RunClassConstructor(type.TypeHandle);
			foreach (FieldInfo field in type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
				if (!field.IsLiteral && !field.IsInitOnly)
					startState.Add((field, Copy(field.GetValue(null))));
		}
	}

	static object Copy(object value) => value is Array array ? array.Clone() : value;

	protected GameTest()
	{
		Engine.Reset();
		PlayerPrefs.UseFile(null);
		foreach (var (field, value) in startState)
			field.SetValue(null, Copy(value));
		Scenes.Register();
	}

	/// <summary>Opens a level as the example's play and free commands do, and starts it.</summary>
	protected static void Play(int episode, int level, bool free = false)
	{
		Program.StartLevel(episode, free, level);
		Engine.Frames(2);
	}

	protected static CarControl Car => Program.Car().GetComponent<CarControl>();
	protected static Transform Lot => LevelSpawing.parkingLot;
	protected static AudioSource Sound => GameObject.Find("SoundManager").GetComponent<AudioSource>();
	protected static int Count(string tag) => Engine.SceneObjects().Count(o => o.tag == tag);
	protected static string Label(string name) => GameObject.Find(name).GetComponent<UILabel>().text;

	protected static void Near(Vector3 expected, Vector3 actual) =>
		Assert.True(Vector3.Distance(expected, actual) < 0.01f, $"expected {expected}, got {actual}");

	/// <summary>Puts the driven car at an offset from the lot, turned by an angle from the lot's heading.</summary>
	protected static void StandNearLot(Vector3 offset, float turn)
	{
		Transform car = Program.Car().transform;
		car.position = Lot.position + offset;
		car.rotation = Lot.rotation * Quaternion.Euler(0, turn, 0);
	}

	protected static string Output(Action action)
	{
		TextWriter console = Console.Out;
		var output = new StringWriter();
		Console.SetOut(output);
		try { action(); }
		finally { Console.SetOut(console); }
		return output.ToString();
	}
}
