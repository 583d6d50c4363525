/*
 * Puts the car at a fixed start spot and heading picked by the current level and, for two levels
 * of episode 1, also by which car in the sequence is being placed. Both methods read shared values
 * from UserPrefs and write straight to this component's transform, so they move whatever object
 * the component sits on. Positions are absolute, but headings go through Transform.Rotate, which
 * turns relative to the current rotation, so the final heading depends on the rotation the object
 * had before the call. Neither method returns a value or checks whether it has already run.
 */
using UnityEngine;

public partial class CarControl : MonoBehaviour
{
	/// <summary>
	/// Walks an if-else chain on the level's place within the episode, and each branch sets x, y
	/// and z and then turns about the vertical axis. The first matching remainder wins, and only
	/// the default branch catches values outside 1 to 23.
	/// </summary>
	public virtual void setCarsPositionForEpisode1()
	{
		// The level number inside the episode is currentLevel modulo levelsPerEpisode. With
		// levelsPerEpisode of 24, level 25 maps to 1, and level 24 maps to 0, which takes the
		// default branch at the end. C# keeps the sign of the left operand, so a negative
		// currentLevel gives a negative remainder and also lands in the default branch. A
		// levelsPerEpisode of zero throws DivideByZeroException.
		if (UserPrefs.currentLevel % UserPrefs.levelsPerEpisode == 1)
		{
			// Transform.position returns a Vector3, which is a struct, so each axis is changed on
			// a local copy and then assigned back. Changing a field on the property's result
			// directly does not compile. The position is read again before each axis.
			var newPosition = transform.position;
			newPosition.x = 35.69124f;
			transform.position = newPosition;
			newPosition = transform.position;
			// Height is forced to 0 for every episode 1 spot, whatever y the object had before.
			newPosition.y = 0;
			transform.position = newPosition;
			newPosition = transform.position;
			newPosition.z = -29.89077f;
			transform.position = newPosition;
			// Rotate adds to the current rotation rather than setting it, so all zeros leave level
			// 1 with the heading the object already had.
			transform.Rotate(0, 0, 0);
		}
		else if (UserPrefs.currentLevel % UserPrefs.levelsPerEpisode == 2)
		{
			var newPosition = transform.position;
			newPosition.x = 35.69124f;
			transform.position = newPosition;
			newPosition = transform.position;
			newPosition.y = 0;
			transform.position = newPosition;
			newPosition = transform.position;
			newPosition.z = -29.89077f;
			transform.position = newPosition;
			// Level 2 uses the same spot as level 1 but adds a 180 degree turn about y. The car
			// faces opposite to level 1 only if both start from the same heading.
			transform.Rotate(0, 180, 0);
		}
		else if (UserPrefs.currentLevel % UserPrefs.levelsPerEpisode == 3)
		{
			{
				// The extra braces only scope the local. The spot x -82, z -30 is close to levels
				// 17 to 19, which use z -25.
				var newPosition = transform.position;
				newPosition.x = -82;
				transform.position = newPosition;
				newPosition = transform.position;
				newPosition.y = 0;
				transform.position = newPosition;
				newPosition = transform.position;
				newPosition.z = -30;
				transform.position = newPosition;
				transform.Rotate(0, 0, 0);
			}
		}
		else if (UserPrefs.currentLevel % UserPrefs.levelsPerEpisode == 4)
		{
			{
				// Levels 4 and 5 put the car at the same spot, x 86, z 12, with no turn.
				var newPosition = transform.position;
				newPosition.x = 86;
				transform.position = newPosition;
				newPosition = transform.position;
				newPosition.y = 0;
				transform.position = newPosition;
				newPosition = transform.position;
				newPosition.z = 12;
				transform.position = newPosition;
				transform.Rotate(0, 0, 0);
			}
		}
		else if (UserPrefs.currentLevel % UserPrefs.levelsPerEpisode == 5)
		{
			{
				var newPosition = transform.position;
				newPosition.x = 86;
				transform.position = newPosition;
				newPosition = transform.position;
				newPosition.y = 0;
				transform.position = newPosition;
				newPosition = transform.position;
				newPosition.z = 12;
				transform.position = newPosition;
				transform.Rotate(0, 0, 0);
			}
		}
		else if (UserPrefs.currentLevel % UserPrefs.levelsPerEpisode == 6)
		{
			// Levels 6, 7 and 8 share x 16, z -63.5 and a 270 degree turn. About y this ends at
			// the same heading as turning 90 degrees the other way.
			var newPosition = transform.position;
			newPosition.x = 16;
			transform.position = newPosition;
			newPosition = transform.position;
			newPosition.y = 0;
			transform.position = newPosition;
			newPosition = transform.position;
			newPosition.z = -63.5f;
			transform.position = newPosition;
			transform.Rotate(0, 270, 0);
		}
		else if (UserPrefs.currentLevel % UserPrefs.levelsPerEpisode == 7)
		{
			var newPosition = transform.position;
			newPosition.x = 16;
			transform.position = newPosition;
			newPosition = transform.position;
			newPosition.y = 0;
			transform.position = newPosition;
			newPosition = transform.position;
			newPosition.z = -63.5f;
			transform.position = newPosition;
			transform.Rotate(0, 270, 0);
		}
		else if (UserPrefs.currentLevel % UserPrefs.levelsPerEpisode == 8)
		{
			var newPosition = transform.position;
			newPosition.x = 16;
			transform.position = newPosition;
			newPosition = transform.position;
			newPosition.y = 0;
			transform.position = newPosition;
			newPosition = transform.position;
			newPosition.z = -63.5f;
			transform.position = newPosition;
			transform.Rotate(0, 270, 0);
		}
		else if (UserPrefs.currentLevel % UserPrefs.levelsPerEpisode == 9)
		{
			// Level 9 picks one of three spots by currentCarCounter. A counter other than 1, 2 or
			// 3 matches no branch here and there is no fallback, so the car keeps its old position
			// and rotation. For example, counter 2 gives x -77, z -63.5 with no turn.
			if (UserPrefs.currentCarCounter == 1)
			{
				var newPosition = transform.position;
				newPosition.x = 40;
				transform.position = newPosition;
				newPosition = transform.position;
				newPosition.y = 0;
				transform.position = newPosition;
				newPosition = transform.position;
				newPosition.z = -63.5f;
				transform.position = newPosition;
				transform.Rotate(0, 0, 0);
			}
			else if (UserPrefs.currentCarCounter == 2)
			{
				var newPosition = transform.position;
				newPosition.x = -77;
				transform.position = newPosition;
				newPosition = transform.position;
				newPosition.y = 0;
				transform.position = newPosition;
				newPosition = transform.position;
				newPosition.z = -63.5f;
				transform.position = newPosition;
				transform.Rotate(0, 0, 0);
			}
			else if (UserPrefs.currentCarCounter == 3)
			{
				// The third car shares the second car's x but sits at z 93 and turns 180 degrees.
				var newPosition = transform.position;
				newPosition.x = -77;
				transform.position = newPosition;
				newPosition = transform.position;
				newPosition.y = 0;
				transform.position = newPosition;
				newPosition = transform.position;
				newPosition.z = 93;
				transform.position = newPosition;
				transform.Rotate(0, 180, 0);
			}
		}
		else if (UserPrefs.currentLevel % UserPrefs.levelsPerEpisode == 10)
		{
			// In level 10, cars 1 and 3 get the same spot and turn, x -40, z 72 and 270 degrees.
			// Car 2 sits at x 0 and turns 90 degrees. As in level 9, any other counter leaves the
			// transform unchanged.
			if (UserPrefs.currentCarCounter == 1)
			{
				var newPosition = transform.position;
				newPosition.x = -40;
				transform.position = newPosition;
				newPosition = transform.position;
				newPosition.y = 0;
				transform.position = newPosition;
				newPosition = transform.position;
				newPosition.z = 72;
				transform.position = newPosition;
				transform.Rotate(0, 270, 0);
			}
			else if (UserPrefs.currentCarCounter == 2)
			{
				var newPosition = transform.position;
				newPosition.x = 0;
				transform.position = newPosition;
				newPosition = transform.position;
				newPosition.y = 0;
				transform.position = newPosition;
				newPosition = transform.position;
				newPosition.z = 72;
				transform.position = newPosition;
				transform.Rotate(0, 90, 0);
			}
			else if (UserPrefs.currentCarCounter == 3)
			{
				var newPosition = transform.position;
				newPosition.x = -40;
				transform.position = newPosition;
				newPosition = transform.position;
				newPosition.y = 0;
				transform.position = newPosition;
				newPosition = transform.position;
				newPosition.z = 72;
				transform.position = newPosition;
				transform.Rotate(0, 270, 0);
			}
		}
		else if (UserPrefs.currentLevel % UserPrefs.levelsPerEpisode == 11)
		{
			// Level 11 starts at x 86, z 127 with a 270 degree turn.
			var newPosition = transform.position;
			newPosition.x = 86;
			transform.position = newPosition;
			newPosition = transform.position;
			newPosition.y = 0;
			transform.position = newPosition;
			newPosition = transform.position;
			newPosition.z = 127;
			transform.position = newPosition;
			transform.Rotate(0, 270, 0);
		}
		else if (UserPrefs.currentLevel % UserPrefs.levelsPerEpisode == 12)
		{
			// Level 12 starts at x -40, z -14 with a 180 degree turn.
			var newPosition = transform.position;
			newPosition.x = -40;
			transform.position = newPosition;
			newPosition = transform.position;
			newPosition.y = 0;
			transform.position = newPosition;
			newPosition = transform.position;
			newPosition.z = -14;
			transform.position = newPosition;
			transform.Rotate(0, 180, 0);
		}
		else if (UserPrefs.currentLevel % UserPrefs.levelsPerEpisode == 13)
		{
			// Levels 13 through 16 all share x -93, z 55 and a 180 degree turn.
			var newPosition = transform.position;
			newPosition.x = -93;
			transform.position = newPosition;
			newPosition = transform.position;
			newPosition.y = 0;
			transform.position = newPosition;
			newPosition = transform.position;
			newPosition.z = 55;
			transform.position = newPosition;
			transform.Rotate(0, 180, 0);
		}
		else if (UserPrefs.currentLevel % UserPrefs.levelsPerEpisode == 14)
		{
			var newPosition = transform.position;
			newPosition.x = -93;
			transform.position = newPosition;
			newPosition = transform.position;
			newPosition.y = 0;
			transform.position = newPosition;
			newPosition = transform.position;
			newPosition.z = 55;
			transform.position = newPosition;
			transform.Rotate(0, 180, 0);
		}
		else if (UserPrefs.currentLevel % UserPrefs.levelsPerEpisode == 15)
		{
			var newPosition = transform.position;
			newPosition.x = -93;
			transform.position = newPosition;
			newPosition = transform.position;
			newPosition.y = 0;
			transform.position = newPosition;
			newPosition = transform.position;
			newPosition.z = 55;
			transform.position = newPosition;
			transform.Rotate(0, 180, 0);
		}
		else if (UserPrefs.currentLevel % UserPrefs.levelsPerEpisode == 16)
		{
			var newPosition = transform.position;
			newPosition.x = -93;
			transform.position = newPosition;
			newPosition = transform.position;
			newPosition.y = 0;
			transform.position = newPosition;
			newPosition = transform.position;
			newPosition.z = 55;
			transform.position = newPosition;
			transform.Rotate(0, 180, 0);
		}
		else if (UserPrefs.currentLevel % UserPrefs.levelsPerEpisode == 17)
		{

			// Levels 17, 18 and 19 all share x -82, z -25 with no turn.
			var newPosition = transform.position;
			newPosition.x = -82;
			transform.position = newPosition;
			newPosition = transform.position;
			newPosition.y = 0;
			transform.position = newPosition;
			newPosition = transform.position;
			newPosition.z = -25;
			transform.position = newPosition;
			transform.Rotate(0, 0, 0);
		}
		else if (UserPrefs.currentLevel % UserPrefs.levelsPerEpisode == 18)
		{

			var newPosition = transform.position;
			newPosition.x = -82;
			transform.position = newPosition;
			newPosition = transform.position;
			newPosition.y = 0;
			transform.position = newPosition;
			newPosition = transform.position;
			newPosition.z = -25;
			transform.position = newPosition;
			transform.Rotate(0, 0, 0);
		}
		else if (UserPrefs.currentLevel % UserPrefs.levelsPerEpisode == 19)
		{

			var newPosition = transform.position;
			newPosition.x = -82;
			transform.position = newPosition;
			newPosition = transform.position;
			newPosition.y = 0;
			transform.position = newPosition;
			newPosition = transform.position;
			newPosition.z = -25;
			transform.position = newPosition;
			transform.Rotate(0, 0, 0);
		}
		else if (UserPrefs.currentLevel % UserPrefs.levelsPerEpisode == 20)
		{

			// Level 20 starts at x -135, z -93 with no turn.
			var newPosition = transform.position;
			newPosition.x = -135;
			transform.position = newPosition;
			newPosition = transform.position;
			newPosition.y = 0;
			transform.position = newPosition;
			newPosition = transform.position;
			newPosition.z = -93;
			transform.position = newPosition;
			transform.Rotate(0, 0, 0);
		}
		else if (UserPrefs.currentLevel % UserPrefs.levelsPerEpisode == 21)
		{

			// Level 21 starts at x -63, z 48 with a 270 degree turn.
			var newPosition = transform.position;
			newPosition.x = -63;
			transform.position = newPosition;
			newPosition = transform.position;
			newPosition.y = 0;
			transform.position = newPosition;
			newPosition = transform.position;
			newPosition.z = 48;
			transform.position = newPosition;
			transform.Rotate(0, 270, 0);
		}
		else if (UserPrefs.currentLevel % UserPrefs.levelsPerEpisode == 22)
		{

			// Levels 22 and 23 and the default branch all share x -125, z -95 and a 90 degree
			// turn.
			var newPosition = transform.position;
			newPosition.x = -125;
			transform.position = newPosition;
			newPosition = transform.position;
			newPosition.y = 0;
			transform.position = newPosition;
			newPosition = transform.position;
			newPosition.z = -95;
			transform.position = newPosition;
			transform.Rotate(0, 90, 0);
		}
		else if (UserPrefs.currentLevel % UserPrefs.levelsPerEpisode == 23)
		{

			var newPosition = transform.position;
			newPosition.x = -125;
			transform.position = newPosition;
			newPosition = transform.position;
			newPosition.y = 0;
			transform.position = newPosition;
			newPosition = transform.position;
			newPosition.z = -95;
			transform.position = newPosition;
			transform.Rotate(0, 90, 0);
		}
		else
		{

			// Reached for remainder 0 and for any remainder outside 1 to 23. With 24 levels per
			// episode, level 24 or 48 lands here, and so does a negative level.
			var newPosition = transform.position;
			newPosition.x = -125;
			transform.position = newPosition;
			newPosition = transform.position;
			newPosition.y = 0;
			transform.position = newPosition;
			newPosition = transform.position;
			newPosition.z = -95;
			transform.position = newPosition;
			transform.Rotate(0, 90, 0);
		}
	}

	/// <summary>
	/// No start spots of episode 2 exist, so every level of it starts where the Lombard free ride
	/// starts (see carPosition).
	/// </summary>
	public virtual void setCarsPositionForEpisode2()
	{
		// All three axes are set at once from a new Vector3 instead of one at a time. Unlike
		// episode 1, the height comes out slightly below zero rather than exactly 0. The level is
		// never read, so every call gives the same spot.
		transform.position = new Vector3(-106.8106f, -0.007391201f, 25);
		// Rotate adds 90 degrees about y to whatever rotation the object has. Calling this method
		// twice leaves the position unchanged but turns the car 180 degrees in total.
		transform.Rotate(0,90,0);
	}
}
