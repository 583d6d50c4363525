// Stand-in for the analytics plug-in's service (not rebuilt): an event is only logged.
using UnityEngine;

public static class GA
{
	public static class API
	{
		public static class Design
		{
			public static void NewEvent(string eventName) => Debug.Log("GA design event: " + eventName);
		}
	}
}
