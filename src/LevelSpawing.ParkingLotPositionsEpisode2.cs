/*
 * Moves and turns the parkingLot object to a fixed spot, picked from the level's place within its
 * episode (UserPrefs.currentLevel modulo UserPrefs.levelsPerEpisode) and, from remainder 4 on,
 * from UserPrefs.currentCarCounter. Every placement follows the same steps: set x, then y, then z,
 * each time copying the other two axes from the current position, and then change the heading. The
 * method returns nothing and only reads UserPrefs, so the level and car counter must already hold
 * the current values when it is called. Most branches keep the heading with Rotate(0, 0, 0), some
 * add a 90 degree turn, and two set the heading outright.
 */
using UnityEngine;

public partial class LevelSpawing : MonoBehaviour {
	/// <summary>
	/// Walks an else-if chain on the remainder of currentLevel divided by levelsPerEpisode, from 1
	/// up to 23, and recomputes that remainder in each test. A remainder of 0, a negative
	/// remainder, or any remainder above 23 falls through to the final else block. For example, if
	/// levelsPerEpisode were 24, currentLevel 25 would give 25 % 24 = 1 and take the first branch,
	/// while currentLevel 48 would give 0 and take the last block. Inside most branches a second
	/// chain on currentCarCounter picks one spot per car.
	/// </summary>
	public virtual void setParkingLotPositionsForEpisode2 () {
		// Remainders 1, 2 and 3 do not read currentCarCounter, so every car on these levels gets
		// the same spot.
		if((UserPrefs.currentLevel % UserPrefs.levelsPerEpisode) == 1) {
			// Only x changes here; y and z are copied from the current position. Because each of
			// the next two lines reads the position this line has just written, the three steps
			// end the same as one assignment of the full vector. Starting from (0, 2, 5), they
			// give (75.7, 2, 5), then (75.7, -0.5, 5), then (75.7, -0.5, 33.5).
			parkingLot.position = new Vector3(75.7f, parkingLot.position.y, parkingLot.position.z);
			
			// Almost every branch sets the height to -0.5. The one exception is the final else of
			// remainder 15, which sets it to 0.
			parkingLot.position = new Vector3(parkingLot.position.x, -0.5f, parkingLot.position.z); 
			
			// Writing z last completes the spot. From here on the position no longer depends on
			// where the lot stood before the call.
			parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, 33.5f);
			
			// Rotating by zero on every axis leaves the rotation exactly as it was, so the lot
			// keeps whatever heading it already had, including a turn made by an earlier call.
			parkingLot.Rotate (0, 0, 0);
		}
		else if((UserPrefs.currentLevel % UserPrefs.levelsPerEpisode) == 2) {
			// Remainder 2 uses the same steps as remainder 1 and keeps the height at -0.5. Only x
			// and z differ.
			parkingLot.position = new Vector3(75.24196f, parkingLot.position.y, parkingLot.position.z);
			
			parkingLot.position = new Vector3(parkingLot.position.x, -0.5f, parkingLot.position.z);
			
			parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, 11.54659f);
			
			parkingLot.Rotate (0, 0, 0);
		}
		else if((UserPrefs.currentLevel % UserPrefs.levelsPerEpisode) == 3) {
			// Remainder 3 is the last level that ignores the car counter. From remainder 4 on,
			// each level picks its spot by car.
			parkingLot.position = new Vector3(53.57561f, parkingLot.position.y, parkingLot.position.z);
			
			parkingLot.position = new Vector3(parkingLot.position.x, -0.5f, parkingLot.position.z);
			
			parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, -15.9606f);
			
			parkingLot.Rotate (0, 0, 0);
		}
		else if((UserPrefs.currentLevel % UserPrefs.levelsPerEpisode) == 4) {
			// From this level on the spot depends on the car. Counter 1 takes this branch, and
			// every other value goes to the else block, including 0, negative values and anything
			// above 2.
			if(UserPrefs.currentCarCounter == 1) {
				// The first car's spot lies at the far positive z end, at 47.89413, while the
				// other cars use z -56.47907.
				parkingLot.position = new Vector3(1.249704f, parkingLot.position.y, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, -0.5f, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, 47.89413f);
				
				// Rotate adds 90 degrees about the lot's own up axis to the rotation it already
				// has. A heading of 0 becomes 90, but a heading that is already 90 becomes 180, so
				// the result depends on the rotation before the call.
				parkingLot.Rotate(0,90, 0);
			}
			else {
				// Used by any counter other than 1. The spot has almost the same x as the first
				// car's spot but sits at the opposite z.
				parkingLot.position = new Vector3(1.249691f, parkingLot.position.y, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, -0.5f, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, -56.47907f);
				
				// When the same object took car 1's 90 degree turn earlier, this zero rotation
				// keeps that turn rather than undoing it.
				parkingLot.Rotate(0, 0, 0);
			}
		}
		else if((UserPrefs.currentLevel % UserPrefs.levelsPerEpisode) == 5) {
			// Both of this level's spots share z 19.31479 and differ only in x: 18.03119 -
			// (-12.01458) = 30.04577 units apart. Any counter other than 1 takes the second spot.
			if(UserPrefs.currentCarCounter == 1) {
				parkingLot.position = new Vector3(18.03119f, parkingLot.position.y, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, -0.5f, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, 19.31479f);
				
				parkingLot.Rotate (0, 0, 0);
			}
			else {
				// The else spot, used by counters 0, 2 and above, and by negative values.
				parkingLot.position = new Vector3(-12.01458f, parkingLot.position.y, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, -0.5f, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, 19.31479f);
				
				parkingLot.Rotate (0, 0, 0);
			}
		}
		else if((UserPrefs.currentLevel %UserPrefs.levelsPerEpisode) == 6) {
			// Both spots share x -16.24155 and differ in z, -23.63347 against -1.265163. Only the
			// first car turns.
			if(UserPrefs.currentCarCounter == 1) {
				parkingLot.position = new Vector3(-16.24155f, parkingLot.position.y, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, -0.5f, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, -23.63347f);
				
				// Adds 90 degrees to the current heading, as in the first car branch of remainder
				// 4.
				parkingLot.Rotate (0, 90, 0);
			}
			else {
				parkingLot.position = new Vector3(-16.24155f, parkingLot.position.y, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, -0.5f, parkingLot.position.z);
				
				// The second spot lies 22.368307 units further along z than the first: -1.265163 -
				// (-23.63347).
				parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, -1.265163f);
				
				parkingLot.Rotate (0, 0, 0);
			}
		}
		else if((UserPrefs.currentLevel % UserPrefs.levelsPerEpisode) == 7) {
			// The spots share z 19.2545 and differ in x, 63.12524 against 85.5994. Any counter
			// other than 1 takes the second spot, and neither car turns.
			if(UserPrefs.currentCarCounter == 1) {
				parkingLot.position = new Vector3(63.12524f, parkingLot.position.y, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, -0.5f, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, 19.2545f);
				
				parkingLot.Rotate (0, 0, 0);
			}
			else { 
				// The else branch covers every counter except 1.
				parkingLot.position = new Vector3(85.5994f, parkingLot.position.y, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, -0.5f, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, 19.2545f);
				
				parkingLot.Rotate (0, 0, 0);
			}
		}
		else if((UserPrefs.currentLevel %  UserPrefs.levelsPerEpisode) == 8) {
			// The first two spots repeat remainder 7 exactly. A third spot at x 77.81847, which
			// lies between them on the same z, serves any counter other than 1 or 2.
			if(UserPrefs.currentCarCounter == 1) {
				parkingLot.position = new Vector3(63.12524f, parkingLot.position.y, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, -0.5f, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, 19.2545f);
				
				parkingLot.Rotate (0, 0, 0);
			}
			else if(UserPrefs.currentCarCounter == 2) { 
				parkingLot.position = new Vector3(85.5994f, parkingLot.position.y, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, -0.5f, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, 19.2545f);
				
				parkingLot.Rotate (0, 0, 0);
			}
			else {
				// Reached by counter 0, by negative counters and by any counter of 3 or more.
				parkingLot.position = new Vector3(77.81847f, parkingLot.position.y, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, -0.5f, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, 19.2545f);
				
				parkingLot.Rotate (0, 0, 0);
			} 
		}
		else if((UserPrefs.currentLevel % UserPrefs.levelsPerEpisode) == 9) {
			// Three spots: the first is turned by 90 degrees at z 46.9945, and the other two share
			// x 80.18568 at z -54.70283 and -39.71447.
			if(UserPrefs.currentCarCounter == 1) {
				parkingLot.position = new Vector3(89.73618f, parkingLot.position.y, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, -0.5f, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, 46.9945f);
				
				// Adds 90 degrees to whatever heading the lot had on entry.
				parkingLot.Rotate (0, 90, 0);
			}
			else if(UserPrefs.currentCarCounter == 2) {
				 parkingLot.position = new Vector3(80.18568f, parkingLot.position.y, parkingLot.position.z);
				 
				 parkingLot.position = new Vector3(parkingLot.position.x, -0.5f, parkingLot.position.z);
				
				 parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, -54.70283f);
				 
				parkingLot.Rotate (0, 0, 0);
			}
			else {
				 // Counters other than 1 and 2 land here, 14.98836 units along z from the second
				 // spot.
				 parkingLot.position = new Vector3(80.18568f, parkingLot.position.y, parkingLot.position.z);
				 
				 parkingLot.position = new Vector3(parkingLot.position.x, -0.5f, parkingLot.position.z);
				
				 parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, -39.71447f);
				 
				 parkingLot.Rotate (0, 0, 0);
			} 
		}
		else if((UserPrefs.currentLevel % UserPrefs.levelsPerEpisode) == 10) { 
			// The first car uses the same x and z as the last spot of remainder 9, but this branch
			// turns the lot by 90 degrees, while remainder 9 left its heading as it was.
			if(UserPrefs.currentCarCounter == 1) {
				parkingLot.position = new Vector3(80.18568f, parkingLot.position.y, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, -0.5f, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, -39.71447f);
				
				parkingLot.Rotate (0, 90, 0);
			}
			else if(UserPrefs.currentCarCounter == 2) {
				// The second and later spots move to x -79.72039, on the other side of the origin
				// along x.
				parkingLot.position = new Vector3(-79.72039f, parkingLot.position.y, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, -0.5f, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, -40.63309f);
				
				parkingLot.Rotate (0, 0, 0);
			}
			else {
				// Any counter other than 1 or 2 ends here, at z 12.75515.
				parkingLot.position = new Vector3(-79.72039f, parkingLot.position.y, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, -0.5f, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, 12.75515f);
				
				parkingLot.Rotate (0, 0, 0);
			}
		}
		else if((UserPrefs.currentLevel %  UserPrefs.levelsPerEpisode) == 11) {
			// This level has no else block. A counter other than 1, 2 or 3 changes nothing, so the
			// lot keeps the position and rotation it had before the call. All three spots share z
			// 7.598986.
			if(UserPrefs.currentCarCounter == 1) {
				parkingLot.position = new Vector3(49.55801f, parkingLot.position.y, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, -0.5f, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, 7.598986f);
				
				parkingLot.Rotate (0, 0, 0);
			}
			else if(UserPrefs.currentCarCounter == 2) {
				// The second spot is 7.31718 units further along x than the first.
				parkingLot.position = new Vector3(56.87519f, parkingLot.position.y, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, -0.5f, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, 7.598986f);
				
				parkingLot.Rotate (0, 0, 0);
			}
			else if(UserPrefs.currentCarCounter == 3) {
				// The third spot lies on the other side of the first, at x 41.36727.
				parkingLot.position = new Vector3(41.36727f, parkingLot.position.y, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, -0.5f, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, 7.598986f);
				
				parkingLot.Rotate (0, 0, 0);
			}
		}
		else if((UserPrefs.currentLevel %  UserPrefs.levelsPerEpisode) == 12) {
			// The four spots share z -18.69806 and step down along x from 82.59625 to 74.45181,
			// 66.43639 and 59.23564. The gaps are 8.14444, 8.01542 and 7.20075. Counter 4 and
			// every unmatched counter use the last spot.
			if(UserPrefs.currentCarCounter == 1) {
				parkingLot.position = new Vector3(82.59625f, parkingLot.position.y, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, -0.5f, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, -18.69806f);
				
				parkingLot.Rotate (0, 0, 0);
			}
			else if(UserPrefs.currentCarCounter == 2) {
				parkingLot.position = new Vector3(74.45181f, parkingLot.position.y, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, -0.5f, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, -18.69806f);
				
				parkingLot.Rotate (0, 0, 0);
			}
			else if(UserPrefs.currentCarCounter == 3) {
				parkingLot.position = new Vector3(66.43639f, parkingLot.position.y, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, -0.5f, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, -18.69806f);
				
				parkingLot.Rotate (0, 0, 0);
			}
			else {
				// The else branch also covers counter 0 and negative counters.
				parkingLot.position = new Vector3(59.23564f, parkingLot.position.y, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, -0.5f, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, -18.69806f);
				
				parkingLot.Rotate (0, 0, 0);
			}
		}  
		else if((UserPrefs.currentLevel % UserPrefs.levelsPerEpisode) == 13) {
			// Every spot shares x 9.744881 and only z changes. The z values do not rise in counter
			// order: 24.35294, 8.434416, 16.73654, then 0.9624796. Only the first car turns.
			if(UserPrefs.currentCarCounter == 1) {
				parkingLot.position = new Vector3(9.744881f, parkingLot.position.y, parkingLot.position.z);
	
				parkingLot.position = new Vector3(parkingLot.position.x, -0.5f, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, 24.35294f);
				
				// Adds 90 degrees to the current heading.
				parkingLot.Rotate (0, 90, 0);
			}
			else if(UserPrefs.currentCarCounter == 2) {
				parkingLot.position = new Vector3(9.744881f, parkingLot.position.y, parkingLot.position.z);
			
				parkingLot.position = new Vector3(parkingLot.position.x, -0.5f, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, 8.434416f);
				
				parkingLot.Rotate (0, 0, 0);
			}
			else if(UserPrefs.currentCarCounter == 3) {
				parkingLot.position = new Vector3(9.744881f, parkingLot.position.y, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, -0.5f, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, 16.73654f);
				
				parkingLot.Rotate (0, 0, 0);
			}
			else {
				// Used by counter 4 and by any counter not matched above.
				parkingLot.position = new Vector3(9.744881f, parkingLot.position.y, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, -0.5f, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, 0.9624796f);
				
				parkingLot.Rotate (0, 0, 0);
			}
		}
		else if((UserPrefs.currentLevel %  UserPrefs.levelsPerEpisode)== 14) {
			// Five spots share x 33.10495, and z rises from -50.48479 through -42.51874, -34.37289
			// and -26.2807 to -19.17336, with gaps of about 7.1 to 8.1. No branch here turns the
			// lot, so any earlier heading stays.
			if(UserPrefs.currentCarCounter == 1) {
				parkingLot.position = new Vector3(33.10495f, parkingLot.position.y, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, -0.5f, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, -50.48479f);
				
				parkingLot.Rotate (0, 0, 0);
			}
			else if(UserPrefs.currentCarCounter == 2) {
				parkingLot.position = new Vector3(33.10495f, parkingLot.position.y, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, -0.5f, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, -42.51874f);
				
				parkingLot.Rotate (0, 0, 0);
			}
			else if(UserPrefs.currentCarCounter == 3) {
				parkingLot.position = new Vector3(33.10495f, parkingLot.position.y, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, -0.5f, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, -34.37289f);
				
				parkingLot.Rotate (0, 0, 0);
			}
			else if(UserPrefs.currentCarCounter == 4) {
				parkingLot.position = new Vector3(33.10495f, parkingLot.position.y, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, -0.5f, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, -26.2807f);
				
				parkingLot.Rotate (0, 0, 0);
			}
			else {
				// Counter 5 and every other unmatched value, 0 included, take this last spot.
				parkingLot.position = new Vector3(33.10495f, parkingLot.position.y, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, -0.5f, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, -19.17336f);
				
				parkingLot.Rotate (0, 0, 0);
			}
		}
		else if((UserPrefs.currentLevel % UserPrefs.levelsPerEpisode) == 15) {
			// The first two spots share z -62.17571 and lie at x 28.1772 and 81.06512. Counters 3
			// and 4 share x 99.62258, and only counter 3 changes the heading.
			if(UserPrefs.currentCarCounter == 1) {
				parkingLot.position = new Vector3(28.1772f, parkingLot.position.y, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, -0.5f, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, -62.17571f);
				
				parkingLot.Rotate (0, 0, 0);	
			}
			else if(UserPrefs.currentCarCounter == 2) {
				parkingLot.position = new Vector3(81.06512f, parkingLot.position.y, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, -0.5f, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, -62.17571f);
				
				parkingLot.Rotate (0, 0, 0);	
			}
			else if(UserPrefs.currentCarCounter == 3) {
				// Unlike the Rotate calls on other levels, this branch sets an absolute heading
				// through the rotation assignment below.
				parkingLot.position = new Vector3(99.62258f, parkingLot.position.y, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, -0.5f, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, -47.78263f);
				
				// This sets the heading to 90 degrees and keeps the x and z angles. It does not add
				// to the current heading the way Rotate does.
				parkingLot.rotation = Quaternion.Euler(parkingLot.eulerAngles.x, 90, parkingLot.eulerAngles.z);
			}
			else if(UserPrefs.currentCarCounter == 4) {
				// Counter 4 keeps x 99.62258 and moves along z to 6.176739. Its zero Rotate leaves
				// any heading set by the counter 3 branch as it was.
				parkingLot.position = new Vector3(99.62258f, parkingLot.position.y, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, -0.5f, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, 6.176739f);
				
				parkingLot.Rotate (0, 0, 0);
			}
			else {
				// This spot shares z -47.78263 with the counter 3 spot but lies 39.98796 units
				// lower in x.
				parkingLot.position = new Vector3(59.63462f, parkingLot.position.y, parkingLot.position.z);
				
				// Unlike the other branches, this one places the lot at height 0 instead of -0.5.
				parkingLot.position = new Vector3(parkingLot.position.x, 0, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, -47.78263f);
				
				parkingLot.Rotate (0, 0, 0);
			}
		} 
		else if((UserPrefs.currentLevel % UserPrefs.levelsPerEpisode) == 16) {
			// Remainders 16, 17 and 18 use identical spots for each counter. Counters 1 to 4 share
			// x 11.44691, with z falling from 58.69022 to 35.58693, and any other counter jumps to
			// (98.47042, -37.92377).
			if(UserPrefs.currentCarCounter == 1) {
				parkingLot.position = new Vector3(11.44691f, parkingLot.position.y, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, -0.5f, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, 58.69022f);
				
				// The only turn on this level, added to the current heading.
				parkingLot.Rotate (0, 90, 0);
			}
			else if(UserPrefs.currentCarCounter == 2) {
				parkingLot.position = new Vector3(11.44691f, parkingLot.position.y, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, -0.5f, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, 51.0813f);
				
				parkingLot.Rotate (0, 0, 0);
			}
			else if(UserPrefs.currentCarCounter == 3) {
				parkingLot.position = new Vector3(11.44691f, parkingLot.position.y, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, -0.5f, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, 42.70918f);
				
				parkingLot.Rotate (0, 0, 0);
			}
			else if(UserPrefs.currentCarCounter == 4) {
				parkingLot.position = new Vector3(11.44691f, parkingLot.position.y, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, -0.5f, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, 35.58693f);
				
				parkingLot.Rotate (0, 0, 0);
			}
			else {
				// Counter 5 and all unmatched values, including 0 and negative values, use this
				// distant spot.
				parkingLot.position = new Vector3(98.47042f, parkingLot.position.y, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, -0.5f, parkingLot.position.z);
				
				
				parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, -37.92377f);
				
				parkingLot.Rotate (0, 0, 0);
			}
		}
		else if((UserPrefs.currentLevel % UserPrefs.levelsPerEpisode) == 17) {
			// Same spots and turns as remainder 16. The three position steps follow one another
			// without blank lines, but each still reads the position the step before it wrote.
			if(UserPrefs.currentCarCounter == 1) {
				parkingLot.position = new Vector3(11.44691f, parkingLot.position.y, parkingLot.position.z);
				parkingLot.position = new Vector3(parkingLot.position.x, -0.5f, parkingLot.position.z);
				parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, 58.69022f);
				
				// Adds 90 degrees, as on remainder 16.
				parkingLot.Rotate (0, 90, 0);
			}
			else if(UserPrefs.currentCarCounter == 2) {
				parkingLot.position = new Vector3(11.44691f, parkingLot.position.y, parkingLot.position.z);
				parkingLot.position = new Vector3(parkingLot.position.x, -0.5f, parkingLot.position.z);
				parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, 51.0813f);
				
				parkingLot.Rotate (0, 0, 0);
			}
			else if(UserPrefs.currentCarCounter == 3) {
				parkingLot.position = new Vector3(11.44691f, parkingLot.position.y, parkingLot.position.z);
				parkingLot.position = new Vector3(parkingLot.position.x, -0.5f, parkingLot.position.z);
				parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, 42.70918f);
				
				parkingLot.Rotate (0, 0, 0);
			}
			else if(UserPrefs.currentCarCounter == 4) {
				parkingLot.position = new Vector3(11.44691f, parkingLot.position.y, parkingLot.position.z);
				parkingLot.position = new Vector3(parkingLot.position.x, -0.5f, parkingLot.position.z);
				parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, 35.58693f);
				
				parkingLot.Rotate (0, 0, 0);
			}
			else {
				// The else branch matches remainder 16's last spot exactly.
				parkingLot.position = new Vector3(98.47042f, parkingLot.position.y, parkingLot.position.z);
				parkingLot.position = new Vector3(parkingLot.position.x, -0.5f, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, -37.92377f);
				
				parkingLot.Rotate (0, 0, 0);
			}
		}
		else if((UserPrefs.currentLevel % UserPrefs.levelsPerEpisode) == 18) {
			// A third copy of remainder 16's spots and turns, so a change to one of these three
			// levels has to be made in all three to keep them equal.
			if(UserPrefs.currentCarCounter == 1) {
				parkingLot.position = new Vector3(11.44691f, parkingLot.position.y, parkingLot.position.z);
				parkingLot.position = new Vector3(parkingLot.position.x, -0.5f, parkingLot.position.z);
				parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, 58.69022f);
				
				parkingLot.Rotate (0, 90, 0);
			}
			else if(UserPrefs.currentCarCounter == 2) {
				parkingLot.position = new Vector3(11.44691f, parkingLot.position.y, parkingLot.position.z);
				parkingLot.position = new Vector3(parkingLot.position.x, -0.5f, parkingLot.position.z);
				parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, 51.0813f);
				
				parkingLot.Rotate (0, 0, 0);
			}
			else if(UserPrefs.currentCarCounter == 3) {
				parkingLot.position = new Vector3(11.44691f, parkingLot.position.y, parkingLot.position.z);
				parkingLot.position = new Vector3(parkingLot.position.x, -0.5f, parkingLot.position.z);
				parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, 42.70918f);
				
				parkingLot.Rotate (0, 0, 0);
			}
			else if(UserPrefs.currentCarCounter == 4) {
				parkingLot.position = new Vector3(11.44691f, parkingLot.position.y, parkingLot.position.z);
				parkingLot.position = new Vector3(parkingLot.position.x, -0.5f, parkingLot.position.z);
				parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, 35.58693f);
				
				parkingLot.Rotate (0, 0, 0);
			}
			else {
				// Same far spot as the else branches of remainders 16 and 17.
				parkingLot.position = new Vector3(98.47042f, parkingLot.position.y, parkingLot.position.z);
				parkingLot.position = new Vector3(parkingLot.position.x, -0.5f, parkingLot.position.z);
				parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, -37.92377f);
				
				parkingLot.Rotate (0, 0, 0);
			}
		}
		else if((UserPrefs.currentLevel %  UserPrefs.levelsPerEpisode) == 19) {
			// All five spots share x -77.6236, and z takes the values 58.62299, 50.98018,
			// 31.74364, 24.35991, then 39.77507 for any other counter. Only the first car turns.
			if(UserPrefs.currentCarCounter == 1) {
				parkingLot.position = new Vector3(-77.6236f, parkingLot.position.y, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, -0.5f, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, 58.62299f);
				
				// Adds 90 degrees to the heading the lot already has.
				parkingLot.Rotate (0, 90, 0);
			}
			else if(UserPrefs.currentCarCounter == 2) {
				parkingLot.position = new Vector3(-77.6236f, parkingLot.position.y, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, -0.5f, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, 50.98018f);
				
				parkingLot.Rotate (0, 0, 0);
			}
			else if(UserPrefs.currentCarCounter == 3) {
				parkingLot.position = new Vector3(-77.6236f, parkingLot.position.y, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, -0.5f, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, 31.74364f);
				
				parkingLot.Rotate (0, 0, 0);
			}
			else if(UserPrefs.currentCarCounter == 4) {
				parkingLot.position = new Vector3(-77.6236f, parkingLot.position.y, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, -0.5f, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, 24.35991f);
				
				parkingLot.Rotate (0, 0, 0);
			}
			else {
				// The fallback z of 39.77507 lies between the second and third spots.
				parkingLot.position = new Vector3(-77.6236f, parkingLot.position.y, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, -0.5f, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, 39.77507f);
				
				parkingLot.Rotate (0, 0, 0);
			}
		}
		else if((UserPrefs.currentLevel % UserPrefs.levelsPerEpisode) == 20) {
			// Every spot shares z -28.09718. x falls from 16.46306 through 8.829858 and -6.670377
			// to -14.54381, while the fallback spot at 1.292731 lies between the second and third.
			// No branch turns the lot.
			if(UserPrefs.currentCarCounter == 1) {
				parkingLot.position = new Vector3(16.46306f, parkingLot.position.y, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, -0.5f, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, -28.09718f);
				
				parkingLot.Rotate (0, 0, 0);
			}
			else if(UserPrefs.currentCarCounter == 2) {
				parkingLot.position = new Vector3(8.829858f, parkingLot.position.y, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, -0.5f, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, -28.09718f);
				
				parkingLot.Rotate (0, 0, 0);
			}
			else if(UserPrefs.currentCarCounter == 3) {
				parkingLot.position = new Vector3(-6.670377f, parkingLot.position.y, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, -0.5f, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, -28.09718f);
				
				parkingLot.Rotate (0, 0, 0);
			}
			else if(UserPrefs.currentCarCounter == 4) {
				parkingLot.position = new Vector3(-14.54381f, parkingLot.position.y, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, -0.5f, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, -28.09718f);
				
				parkingLot.Rotate (0, 0, 0);
			}
			else {
				// Counter 5 and all unmatched values take this spot.
				parkingLot.position = new Vector3(1.292731f, parkingLot.position.y, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, -0.5f, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, -28.09718f);
				
				parkingLot.Rotate (0, 0, 0);
			}
		}
		else if((UserPrefs.currentLevel % UserPrefs.levelsPerEpisode) == 21) {
			 // Spots alternate between z near -31 and z near 30.33, with x near -13, 12.5 or
			 // 23.74. Counters 2 and 4 share z 30.33432, and counter 3 shares z -30.96267 with the
			 // fallback.
			 if(UserPrefs.currentCarCounter == 1) {
				 parkingLot.position = new Vector3(-13.40253f, parkingLot.position.y, parkingLot.position.z);
					
				 parkingLot.position = new Vector3(parkingLot.position.x, -0.5f, parkingLot.position.z);
				
				 parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, -31.22242f);
				 
				 // A zero rotation, so the lot's heading from before the call carries over.
				 parkingLot.Rotate (0, 0, 0);
			 }
			 else if(UserPrefs.currentCarCounter == 2) {
				 parkingLot.position = new Vector3(12.5019f, parkingLot.position.y, parkingLot.position.z);
					
				 parkingLot.position = new Vector3(parkingLot.position.x, -0.5f, parkingLot.position.z);
				
				 parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, 30.33432f);
				 
				 parkingLot.Rotate (0, 0, 0);
			 }
			  else if(UserPrefs.currentCarCounter == 3) {
				  parkingLot.position = new Vector3(12.52823f, parkingLot.position.y, parkingLot.position.z);
					
				  parkingLot.position = new Vector3(parkingLot.position.x, -0.5f, parkingLot.position.z);
				
				  parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, -30.96267f);
				  
				  parkingLot.Rotate (0, 0, 0);
			  }
			  else if(UserPrefs.currentCarCounter == 4) {
				   parkingLot.position = new Vector3(-13.19837f, parkingLot.position.y, parkingLot.position.z);
					
				   parkingLot.position = new Vector3(parkingLot.position.x, -0.5f, parkingLot.position.z);
				
				   parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, 30.33432f);
				  
				   parkingLot.Rotate (0, 0, 0);
			  }
			  
			  else {
				  // Counter 5 and all unmatched values end here, 11.21581 units further in x than
				  // the counter 3 spot.
				  parkingLot.position = new Vector3(23.74404f, parkingLot.position.y, parkingLot.position.z);
					
				  parkingLot.position = new Vector3(parkingLot.position.x, -0.5f, parkingLot.position.z);
				
				  parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, -30.96267f);
				  
				  parkingLot.Rotate (0, 0, 0);
			  }
		}
		else if((UserPrefs.currentLevel % UserPrefs.levelsPerEpisode) == 22) {
			// Counters 1, 3, 4 and the fallback share x -50.09112. Counter 2 sits apart at
			// (-74.7882, 10.52713). Only the first car turns.
			if(UserPrefs.currentCarCounter == 1) {
				parkingLot.position = new Vector3(-50.09112f, parkingLot.position.y, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, -0.5f, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, 10.20329f);
				
				// Adds 90 degrees to the current heading.
				parkingLot.Rotate (0, 90, 0);
			}
			else if(UserPrefs.currentCarCounter == 2) {
				parkingLot.position = new Vector3(-74.7882f, parkingLot.position.y, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, -0.5f, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, 10.52713f);
				
				parkingLot.Rotate (0, 0, 0);
			}
			else if(UserPrefs.currentCarCounter == 3) {
				parkingLot.position = new Vector3(-50.09112f, parkingLot.position.y, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, -0.5f, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, 1.66258f);
				
				parkingLot.Rotate (0, 0, 0);
			}
			else if(UserPrefs.currentCarCounter == 4) {
				parkingLot.position = new Vector3(-50.09112f, parkingLot.position.y, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, -0.5f, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, -13.15365f);
				
				parkingLot.Rotate (0, 0, 0);
			}
			else {
				// The fallback z of -5.79953 lies between the counter 3 and counter 4 spots.
				parkingLot.position = new Vector3(-50.09112f, parkingLot.position.y, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, -0.5f, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, -5.79953f);
				
				parkingLot.Rotate (0, 0, 0);
			}
		}
		else if((UserPrefs.currentLevel % UserPrefs.levelsPerEpisode) == 23) {
			// Counters 1 to 4 share x -75.09616, with z 3.64098, -3.910272, -12.14615 and
			// 11.23026. Any other counter moves to (-50.05504, -0.5308108). Only the first car
			// turns.
			if(UserPrefs.currentCarCounter == 1) {
				parkingLot.position = new Vector3(-75.09616f, parkingLot.position.y, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, -0.5f, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, 3.64098f);
				
				// Adds 90 degrees to whatever heading the lot had on entry.
				parkingLot.Rotate (0, 90, 0);
			}
			else if(UserPrefs.currentCarCounter == 2) {
				parkingLot.position = new Vector3(-75.09616f, parkingLot.position.y, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, -0.5f, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, -3.910272f);
				
				parkingLot.Rotate (0, 0, 0);
			}
			else if(UserPrefs.currentCarCounter == 3) {
				parkingLot.position = new Vector3(-75.09616f, parkingLot.position.y, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, -0.5f, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, -12.14615f);
				
				parkingLot.Rotate (0, 0, 0);
			}
			else if(UserPrefs.currentCarCounter == 4) {
				parkingLot.position = new Vector3(-75.09616f, parkingLot.position.y, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, -0.5f, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, 11.23026f);
				
				parkingLot.Rotate (0, 0, 0);
			}
			else {
				// Reached by counter 5 and by any value not matched above, 0 and negative values
				// included.
				parkingLot.position = new Vector3(-50.05504f, parkingLot.position.y, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, -0.5f, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, -0.5308108f);
				
				parkingLot.Rotate (0, 0, 0);
			}
		}
		else {
			// Reached when the remainder is 0, negative or above 23. The first three counters
			// share x -75.09616, counter 4 moves to (-24.79764, -30.64669) with an absolute
			// heading, and any other counter uses (-13.02895, 29.53173).
			if(UserPrefs.currentCarCounter == 1) {
				parkingLot.position = new Vector3(-75.09616f, parkingLot.position.y, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, -0.5f, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, 11.23026f);
				
				// Rotate adds 90 degrees to the present heading, unlike the absolute assignment in
				// the counter 4 branch below.
				parkingLot.Rotate (0, 90, 0);
			}
			else if(UserPrefs.currentCarCounter == 2) {
				parkingLot.position = new Vector3(-75.09616f, parkingLot.position.y, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, -0.5f, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, -13.54512f);
				
				parkingLot.Rotate (0, 0, 0);
			}
			else if(UserPrefs.currentCarCounter == 3) {
				parkingLot.position = new Vector3(-75.09616f, parkingLot.position.y, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, -0.5f, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, -2.071253f);
				
				parkingLot.Rotate (0, 0, 0);
			}
			else if(UserPrefs.currentCarCounter == 4) {
				// The position steps match the other branches. The heading is then set to exactly
				// 90 degrees, whatever it was before.
				parkingLot.position = new Vector3(-24.79764f, parkingLot.position.y, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, -0.5f, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, -30.64669f);
				
				// As on level 15, this sets the heading to 90 degrees and keeps the x and z angles.
				parkingLot.rotation = Quaternion.Euler(parkingLot.eulerAngles.x, 90, parkingLot.eulerAngles.z);
			}
			else {
				// The fallback for counter 5, 0, negative values and any other value not matched
				// above.
				parkingLot.position = new Vector3(-13.02895f, parkingLot.position.y, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, -0.5f, parkingLot.position.z);
				
				parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, 29.53173f);
				
				// Leaves the heading unchanged, so a heading set earlier, for instance by the
				// counter 4 branch, stays in place.
				parkingLot.Rotate (0, 0, 0);
			}
		}
	}
}
