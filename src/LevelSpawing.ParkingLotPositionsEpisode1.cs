/*
 * Moves the parkingLot transform to a fixed spot chosen by two counters read from UserPrefs: the
 * current level and the current car counter. An else-if chain over levels 1 to 24 picks one level
 * block, and plain if tests inside it pick the car. A matching branch writes x, then a height of
 * 0, then z, and then turns the lot about its own y axis with a relative Rotate; two branches set
 * the heading directly instead. Each level allows a set range of car counters, and a pair with no
 * branch leaves the transform untouched. Because Rotate adds to the existing rotation, the heading
 * a branch produces depends on how the transform was turned before the call.
 */
using UnityEngine;

public partial class LevelSpawing : MonoBehaviour {


    /// <summary>
    /// Virtual, so a subclass can replace the whole table. The method returns nothing and gives no
    /// sign of a match: for a level outside 1 to 24, or a car counter with no branch in that level,
    /// parkingLot keeps its position and rotation. Every matching branch reads and writes
    /// parkingLot, so it must be assigned, and both UserPrefs counters set, before this runs.
    /// </summary>
    public virtual void setParkingLotPositionsForEpisode1()
    {
        
        // Levels are tested in an else-if chain, so at most one level block runs. Levels 1 to 3
        // have only a car 1 branch. Levels 4 to 7 go up to car 2, 8 to 12 up to car 3, 13 to 16 up
        // to car 4, and 17 to 24 up to car 5.
        if (UserPrefs.currentLevel == 1)
        {
            // Inside each level the car checks are separate if statements rather than else-if. No
            // branch changes currentCarCounter, and it holds a single value during the call, so at
            // most one of them matches.
            if (UserPrefs.currentCarCounter == 1)
            {
            
                // Each position is built in three writes. This first write replaces only x and
                // keeps the y and z the transform already had.
                parkingLot.position = new Vector3(36.79082f, parkingLot.position.y, parkingLot.position.z);
                // The second write pins the height to 0 and reads back the x just stored. Whatever
                // height the lot had before, it ends on the y = 0 plane.
                parkingLot.position = new Vector3(parkingLot.position.x, 0, parkingLot.position.z);
                // The third write sets z. After all three writes the lot sits at (36.79082, 0,
                // 71.04889). Every component is overwritten, so the starting position has no
                // effect on the result.
                parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, 71.04889f);
                // Rotate adds to the current rotation instead of replacing it. With all angles at
                // 0 it turns nothing, so the lot keeps whatever heading it had before this call.
                parkingLot.Rotate(0, 0, 0);
            }

        }
        else if (UserPrefs.currentLevel == 2)
        {
            // Level 2, car 1 uses the same numbers as level 1, car 1. Both levels put the lot on
            // the same spot and leave its heading unchanged.
            if (UserPrefs.currentCarCounter == 1)
            {
           
                parkingLot.position = new Vector3(36.79082f, parkingLot.position.y, parkingLot.position.z);
                parkingLot.position = new Vector3(parkingLot.position.x, 0, parkingLot.position.z);
                parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, 71.04889f);
                parkingLot.Rotate(0, 0, 0);
            }

        }
        else if (UserPrefs.currentLevel == 3)
        {
            // Level 3 has only a car 1 branch. A counter of 2 or more moves nothing in this level.
            if (UserPrefs.currentCarCounter == 1)
            {
              
                // The integer 30 converts to float, so this write works like the other x writes.
                // Together with the next two lines the lot ends at (30, 0, 63).
                parkingLot.position = new Vector3(30, parkingLot.position.y, parkingLot.position.z);
                parkingLot.position = new Vector3(parkingLot.position.x, 0, parkingLot.position.z);
                parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, 63);
                // This turns the lot 90 degrees about its own y axis, relative to its current
                // heading. From a heading of 0 it ends at 90, and from 90 it would end at 180,
                // because the call does not reset the rotation first.
                parkingLot.Rotate(0, 90, 0);
            }

        }
        else if (UserPrefs.currentLevel == 4)
        {
            // From level 4 on, each level has a second car branch. In level 4, cars 1 and 2 share
            // x = -38.5892 and differ only in z and in the turn.
            if (UserPrefs.currentCarCounter == 1)
            {
                parkingLot.position = new Vector3(-38.5892f, parkingLot.position.y, parkingLot.position.z);
                parkingLot.position = new Vector3(parkingLot.position.x, 0, parkingLot.position.z);
                parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, -24.45156f);
                // Only car 1 in level 4 gets a quarter turn.
                parkingLot.Rotate(0, 90, 0);
            }


            // Car 2 keeps car 1's x and moves 12.97286 units along negative z, from -24.45156 to
            // -37.42442.
            if (UserPrefs.currentCarCounter == 2)
            {
                parkingLot.position = new Vector3(-38.5892f, parkingLot.position.y, parkingLot.position.z);
                parkingLot.position = new Vector3(parkingLot.position.x, 0, parkingLot.position.z);
                parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, -37.42442f);
                // No turn for car 2. This line does not undo car 1's 90-degree turn. If the same
                // transform was turned for car 1 and nothing in between resets it, the lot stays
                // at that heading.
                parkingLot.Rotate(0, 0, 0);
            }

        }
        else if (UserPrefs.currentLevel == 5)
        {
            // Level 5 repeats level 4's pattern with other z values: the same x for both cars, a
            // quarter turn for car 1 and none for car 2.
            if (UserPrefs.currentCarCounter == 1)
            {
             
                parkingLot.position = new Vector3(-38.5892f, parkingLot.position.y, parkingLot.position.z);
                parkingLot.position = new Vector3(parkingLot.position.x, 0, parkingLot.position.z);
             
                // Car 1 ends at (-38.5892, 0, -22.41449).
                parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, -22.41449f);
                parkingLot.Rotate(0, 90, 0);

            }

            // Car 2 sits 13.23458 units further along negative z than car 1, from -22.41449 to
            // -35.64907.
            if (UserPrefs.currentCarCounter == 2)
            {
            
                parkingLot.position = new Vector3(-38.5892f, parkingLot.position.y, parkingLot.position.z);
                parkingLot.position = new Vector3(parkingLot.position.x, 0, parkingLot.position.z);
                parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, -35.64907f);
                parkingLot.Rotate(0, 0, 0);
            }

        }
        else if (UserPrefs.currentLevel == 6)
        {
            // Level 6 uses x = -54.39731 for both cars.
            if (UserPrefs.currentCarCounter == 1)
            {
             
                parkingLot.position = new Vector3(-54.39731f, parkingLot.position.y, parkingLot.position.z);
                parkingLot.position = new Vector3(parkingLot.position.x, 0, parkingLot.position.z);
            
                parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, 2.581161f);
                // A 270-degree turn about local y. Rotate(0, 270, 0) and the Rotate(0, -90, 0) in
                // level 12 give the same orientation, because 270 and -90 differ by a full circle.
                parkingLot.Rotate(0, 270, 0);
            }

            // Car 2 ends at (-54.39731, 0, -10.38857), which is 12.969731 below car 1's z of
            // 2.581161, and it is not turned.
            if (UserPrefs.currentCarCounter == 2)
            {
             
                parkingLot.position = new Vector3(-54.39731f, parkingLot.position.y, parkingLot.position.z);
                parkingLot.position = new Vector3(parkingLot.position.x, 0, parkingLot.position.z);
                parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, -10.38857f);
                parkingLot.Rotate(0, 0, 0);
            }

        }
        else if (UserPrefs.currentLevel == 7)
        {
            // Level 7 is the first level where both cars share a z (4.577402) and differ only in
            // x. Neither of its branches turns the lot.
            if (UserPrefs.currentCarCounter == 1)
            {			
                parkingLot.position = new Vector3(-32.85521f, parkingLot.position.y, parkingLot.position.z);
                parkingLot.position = new Vector3(parkingLot.position.x, 0, parkingLot.position.z);

                parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, 4.577402f);
                parkingLot.Rotate(0, 0, 0);
            }

            if (UserPrefs.currentCarCounter == 2)
            {
            
                // Car 2 sits 13.15313 units along positive x from car 1, from -32.85521 to
                // -19.70208.
                parkingLot.position = new Vector3(-19.70208f, parkingLot.position.y, parkingLot.position.z);
                parkingLot.position = new Vector3(parkingLot.position.x, 0, parkingLot.position.z);

                parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, 4.577402f);
                parkingLot.Rotate(0, 0, 0);
            }

        }
        else if (UserPrefs.currentLevel == 8)
        {
            // From level 8 on there is a third car branch. All three spots in level 8 sit at z
            // close to 63.67387, step down in x, and are not turned.
            if (UserPrefs.currentCarCounter == 1)
            {
          
                parkingLot.position = new Vector3(31.68516f, parkingLot.position.y, parkingLot.position.z);
                parkingLot.position = new Vector3(parkingLot.position.x, 0, parkingLot.position.z);

                parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, 63.67387f);
                parkingLot.Rotate(0, 0, 0);
            }

            if (UserPrefs.currentCarCounter == 2)
            {
            
                // Car 2's x of 25.14979 is 6.53537 below car 1's x of 31.68516.
                parkingLot.position = new Vector3(25.14979f, parkingLot.position.y, parkingLot.position.z);
                parkingLot.position = new Vector3(parkingLot.position.x, 0, parkingLot.position.z);

                parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, 63.67387f);
                parkingLot.Rotate(0, 0, 0);
            }

            if (UserPrefs.currentCarCounter == 3)
            {
             
                // Car 3 is a larger step: 25.14979 - 12.1739 puts it 12.97589 units below car 2 in
                // x.
                parkingLot.position = new Vector3(12.1739f, parkingLot.position.y, parkingLot.position.z);
                parkingLot.position = new Vector3(parkingLot.position.x, 0, parkingLot.position.z);

                parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, 63.673874f);
                parkingLot.Rotate(0, 0, 0);
            }

        }
        else if (UserPrefs.currentLevel == 9)
        {
            // In level 9, cars 1 and 2 share z = 57.28404 and are not turned. Car 3 moves to
            // another z and sets its heading directly.
            if (UserPrefs.currentCarCounter == 1)
            {
           
                parkingLot.position = new Vector3(-25.24338f, parkingLot.position.y, parkingLot.position.z);
                parkingLot.position = new Vector3(parkingLot.position.x, 0, parkingLot.position.z);

                parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, 57.28404f);
                parkingLot.Rotate(0, 0, 0);
            }

            if (UserPrefs.currentCarCounter == 2)
            {  
                // Car 2 is 14.49245 units along positive x from car 1, from -25.24338 to
                // -10.75093.
                parkingLot.position = new Vector3(-10.75093f, parkingLot.position.y, parkingLot.position.z);
                parkingLot.position = new Vector3(parkingLot.position.x, 0, parkingLot.position.z);
                
                parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, 57.28404f);
                parkingLot.Rotate(0, 0, 0);
            }

            if (UserPrefs.currentCarCounter == 3)
            {
          
                // Car 3's x of -9.057545 is close to car 2's x, but its z drops from 57.28404 to
                // -26.68687, a gap of 83.97091.
                parkingLot.position = new Vector3(-9.057545f, parkingLot.position.y, parkingLot.position.z);
                parkingLot.position = new Vector3(parkingLot.position.x, 0, parkingLot.position.z);
                
                parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, -26.68687f);
                // Unlike the other branches, this writes the rotation directly. It keeps the
                // current x and z angles and sets the heading to 180 degrees. It does not add 180
                // degrees of Euler turn the way Rotate(0, 180, 0) would.
                parkingLot.rotation = Quaternion.Euler(parkingLot.eulerAngles.x, 180, parkingLot.eulerAngles.z);
            }

        }
        else if (UserPrefs.currentLevel == 10)
        {
            // Level 10 mixes turns: car 1 turns 90 degrees, car 2 does not turn, and car 3 turns
            // 270 degrees.
            if (UserPrefs.currentCarCounter == 1)
            {
            
                parkingLot.position = new Vector3(-31.19917f, parkingLot.position.y, parkingLot.position.z);
                parkingLot.position = new Vector3(parkingLot.position.x, 0, parkingLot.position.z);

                parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, -31.98359f);
                parkingLot.Rotate(0, 90, 0);
            }

            if (UserPrefs.currentCarCounter == 2)
            {
             
                // Car 2 reuses car 1's x and moves 14.52911 units along negative z, from -31.98359
                // to -46.5127.
                parkingLot.position = new Vector3(-31.19917f, parkingLot.position.y, parkingLot.position.z);
                parkingLot.position = new Vector3(parkingLot.position.x, 0, parkingLot.position.z);

                parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, -46.5127f);
                parkingLot.Rotate(0, 0, 0);
            }

            if (UserPrefs.currentCarCounter == 3)
            {
          
                // Car 3 keeps car 2's z of -46.5127 and moves 27.732531 units along positive x,
                // from -31.19917 to -3.466639.
                parkingLot.position = new Vector3(-3.466639f, parkingLot.position.y, parkingLot.position.z);
                parkingLot.position = new Vector3(parkingLot.position.x, 0, parkingLot.position.z);

                parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, -46.5127f);
                // From a heading of 0 this ends at 270, which is the same facing as -90. From 90
                // it would wrap round to 0.
                parkingLot.Rotate(0, 270, 0);
            }

        }
        else if (UserPrefs.currentLevel == 11)
        {
            // Level 11, car 1 uses the same z as level 10's cars 2 and 3 (-46.5127), with a
            // slightly different x of -31.41152.
            if (UserPrefs.currentCarCounter == 1)
            {
            
                parkingLot.position = new Vector3(-31.41152f, parkingLot.position.y, parkingLot.position.z);
                parkingLot.position = new Vector3(parkingLot.position.x, 0, parkingLot.position.z);

                parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, -46.5127f);
                parkingLot.Rotate(0, 90, 0);
            }

            if (UserPrefs.currentCarCounter == 2)
            {
             
                // Car 2 keeps car 1's x and moves 8.18851 units along negative z, to -54.70121. It
                // is not turned.
                parkingLot.position = new Vector3(-31.41152f, parkingLot.position.y, parkingLot.position.z);
                parkingLot.position = new Vector3(parkingLot.position.x, 0, parkingLot.position.z);

                parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, -54.70121f);
                parkingLot.Rotate(0, 0, 0);
            }

            if (UserPrefs.currentCarCounter == 3)
            {
            
                // Car 3 shifts x slightly to -31.10374 and moves well along positive z, to
                // -23.99872.
                parkingLot.position = new Vector3(-31.10374f, parkingLot.position.y, parkingLot.position.z);
                parkingLot.position = new Vector3(parkingLot.position.x, 0, parkingLot.position.z);
               
                parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, -23.99872f);
                // Rotate(0, 180, 0) adds a half turn to the present heading: from 90 it ends at
                // 270, and from 0 it ends at 180. The result here depends on the earlier heading,
                // unlike the direct heading writes.
                parkingLot.Rotate(0, 180, 0);
            }

        }
        else if (UserPrefs.currentLevel == 12)
        {
            // Level 12 orients the lot in three different ways: a negative relative turn for car
            // 1, a direct heading for car 2 and no turn for car 3.
            if (UserPrefs.currentCarCounter == 1)
            {
            
                parkingLot.position = new Vector3(-7.741643f, parkingLot.position.y, parkingLot.position.z);
                parkingLot.position = new Vector3(parkingLot.position.x, 0, parkingLot.position.z);

                parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, 62.05215f);
                // A negative angle turns the other way from +90. From a heading of 0 this gives
                // -90, the same orientation as 270.
                parkingLot.Rotate(0, -90, 0);
            }

            if (UserPrefs.currentCarCounter == 2)
            {
            
                // Car 2 moves to (0.9777678, 0, 32.38408), shifting both x and z away from car 1's
                // spot.
                parkingLot.position = new Vector3(0.9777678f, parkingLot.position.y, parkingLot.position.z);
                parkingLot.position = new Vector3(parkingLot.position.x, 0, parkingLot.position.z);

                parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, 32.38408f);
                // This sets the heading directly, as in level 9, car 3. It is not a Rotate call,
                // so it replaces the current heading rather than adding to it.
                parkingLot.rotation = Quaternion.Euler(parkingLot.eulerAngles.x, 180, parkingLot.eulerAngles.z);
            }
            if (UserPrefs.currentCarCounter == 3)
            {
            
                // Car 3 shares car 2's z of 32.38408 and sits 15.5030322 units further along
                // positive x.
                parkingLot.position = new Vector3(16.4808f, parkingLot.position.y, parkingLot.position.z);
                parkingLot.position = new Vector3(parkingLot.position.x, 0, parkingLot.position.z);

                parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, 32.38408f);
                parkingLot.Rotate(0, 0, 0);
            }

        }
        else if (UserPrefs.currentLevel == 13)
        {
            // Level 13 is the first level with four car branches. All four use z = -19.92769, so
            // only x and car 1's half turn tell them apart.
            if (UserPrefs.currentCarCounter == 1)
            {
             
                parkingLot.position = new Vector3(-45.12987f, parkingLot.position.y, parkingLot.position.z);
                parkingLot.position = new Vector3(parkingLot.position.x, 0, parkingLot.position.z);

                parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, -19.92769f);
                // Only car 1 in this level turns, adding 180 degrees to its current heading.
                parkingLot.Rotate(0, 180, 0);
            }

            if (UserPrefs.currentCarCounter == 2)
            {
            
                // Car 2 jumps across to positive x, from -45.12987 to 16.87402, which is 62.00389
                // units.
                parkingLot.position = new Vector3(16.87402f, parkingLot.position.y, parkingLot.position.z);
                parkingLot.position = new Vector3(parkingLot.position.x, 0, parkingLot.position.z);

                parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, -19.92769f);
                parkingLot.Rotate(0, 0, 0);
            }

            // Cars 2, 3 and 4 step down in x: 16.87402, then 8.204947, then 0.9929085. The gaps
            // are 8.669073 and 7.2120385.
            if (UserPrefs.currentCarCounter == 3)
            {
             
                parkingLot.position = new Vector3(8.204947f, parkingLot.position.y, parkingLot.position.z);
                parkingLot.position = new Vector3(parkingLot.position.x, 0, parkingLot.position.z);

                parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, -19.92769f);
                parkingLot.Rotate(0, 0, 0);
            }
            // A counter of 4 has a branch only from level 13 on. In levels 1 to 12 a 4 matches
            // nothing and the lot stays where it is.
            if (UserPrefs.currentCarCounter == 4)
            {
              
                parkingLot.position = new Vector3(0.9929085f, parkingLot.position.y, parkingLot.position.z);
                parkingLot.position = new Vector3(parkingLot.position.x, 0, parkingLot.position.z);

                parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, -19.92769f);
                parkingLot.Rotate(0, 0, 0);
            }
        }
        else if (UserPrefs.currentLevel == 14)
        {
            // Level 14 keeps every heading and moves x further negative with each car: -30.74788,
            // -45.81059, -54.17876 and -62.21221.
            if (UserPrefs.currentCarCounter == 1)
            {
             
                parkingLot.position = new Vector3(-30.74788f, parkingLot.position.y, parkingLot.position.z);
                parkingLot.position = new Vector3(parkingLot.position.x, 0, parkingLot.position.z);

                parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, 57.66013f);
                parkingLot.Rotate(0, 0, 0);
            }

            if (UserPrefs.currentCarCounter == 2)
            {
             
                parkingLot.position = new Vector3(-45.81059f, parkingLot.position.y, parkingLot.position.z);
                parkingLot.position = new Vector3(parkingLot.position.x, 0, parkingLot.position.z);

                parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, 57.66013f);
                parkingLot.Rotate(0, 0, 0);
            }

            if (UserPrefs.currentCarCounter == 3)
            {
             
                // Cars 3 and 4 use z = 57.24172, which is 0.41841 less than the z of cars 1 and 2
                // (57.66013).
                parkingLot.position = new Vector3(-54.17876f, parkingLot.position.y, parkingLot.position.z);
                parkingLot.position = new Vector3(parkingLot.position.x, 0, parkingLot.position.z);

                parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, 57.24172f);
                parkingLot.Rotate(0, 0, 0);
            }
            if (UserPrefs.currentCarCounter == 4)
            {
           
                // Car 4's x is 8.03345 beyond car 3's x, from -54.17876 to -62.21221.
                parkingLot.position = new Vector3(-62.21221f, parkingLot.position.y, parkingLot.position.z);
                parkingLot.position = new Vector3(parkingLot.position.x, 0, parkingLot.position.z);

                parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, 57.24172f);
                parkingLot.Rotate(0, 0, 0);
            }
        }
        else if (UserPrefs.currentLevel == 15)
        {
            // Level 15 pairs its cars: cars 1 and 2 share x = -15.29095, and cars 3 and 4 share x
            // = -15.07381.
            if (UserPrefs.currentCarCounter == 1)
            {
               
                parkingLot.position = new Vector3(-15.29095f, parkingLot.position.y, parkingLot.position.z);
                parkingLot.position = new Vector3(parkingLot.position.x, 0, parkingLot.position.z);

                parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, 22.60357f);
                // Only car 1 in level 15 gets a quarter turn. Cars 2 to 4 keep the heading they
                // find.
                parkingLot.Rotate(0, 90, 0);
            }

            if (UserPrefs.currentCarCounter == 2)
            {
               
                parkingLot.position = new Vector3(-15.29095f, parkingLot.position.y, parkingLot.position.z);
                parkingLot.position = new Vector3(parkingLot.position.x, 0, parkingLot.position.z);

                parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, 31.02076f);
                parkingLot.Rotate(0, 0, 0);
            }

            if (UserPrefs.currentCarCounter == 3)
            {
               
                parkingLot.position = new Vector3(-15.07381f, parkingLot.position.y, parkingLot.position.z);
                parkingLot.position = new Vector3(parkingLot.position.x, 0, parkingLot.position.z);

                parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, 6.820062f);
                parkingLot.Rotate(0, 0, 0);
            }
            // Car 4 lies 7.2024092 along negative z from car 3, from 6.820062 to -0.3823472.
            if (UserPrefs.currentCarCounter == 4)
            {
              
                parkingLot.position = new Vector3(-15.07381f, parkingLot.position.y, parkingLot.position.z);
                parkingLot.position = new Vector3(parkingLot.position.x, 0, parkingLot.position.z);

                parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, -0.3823472f);
                parkingLot.Rotate(0, 0, 0);
            }
        }
        else if (UserPrefs.currentLevel == 16)
        {
            // Level 16 uses turn angles that are not multiples of 90, on cars 1 and 4.
            if (UserPrefs.currentCarCounter == 1)
            {
              
                parkingLot.position = new Vector3(-56.76393f, parkingLot.position.y, parkingLot.position.z);
                parkingLot.position = new Vector3(parkingLot.position.x, 0, parkingLot.position.z);

                parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, -3.030137f);
                // This adds 227 degrees to the current heading. From 0 the lot ends at 227, and
                // from 90 at 317.
                parkingLot.Rotate(0, 227, 0);
            }

            if (UserPrefs.currentCarCounter == 2)
            {
             
                parkingLot.position = new Vector3(-41.07037f, parkingLot.position.y, parkingLot.position.z);
                parkingLot.position = new Vector3(parkingLot.position.x, 0, parkingLot.position.z);

                parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, -18.91695f);
                parkingLot.Rotate(0, 0, 0);
            }

            if (UserPrefs.currentCarCounter == 3)
            {
                
                parkingLot.position = new Vector3(-51.61426f, parkingLot.position.y, parkingLot.position.z);
                parkingLot.position = new Vector3(parkingLot.position.x, 0, parkingLot.position.z);

                parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, -7.878643f);
                parkingLot.Rotate(0, 0, 0);
            }
            // Car 4 moves far along positive z, to 48.14718, while cars 1 to 3 all sit at negative
            // z.
            if (UserPrefs.currentCarCounter == 4)
            {
             
                parkingLot.position = new Vector3(-49.07777f, parkingLot.position.y, parkingLot.position.z);
                parkingLot.position = new Vector3(parkingLot.position.x, 0, parkingLot.position.z);

                parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, 48.14718f);
                // A fractional turn: the float 44.5 adds 44.5 degrees, so from a heading of 0 the
                // lot faces 44.5.
                parkingLot.Rotate(0, 44.5f, 0);
            }
        }
        else if (UserPrefs.currentLevel == 17)
        {
            // Level 17 is the first level with five car branches. Cars 1, 2, 4 and 5 use x =
            // 29.92125 and car 3 uses 29.92124. Only z varies, and only car 1 turns.
            if (UserPrefs.currentCarCounter == 1)
            {
              
                parkingLot.position = new Vector3(29.92125f, parkingLot.position.y, parkingLot.position.z);
                parkingLot.position = new Vector3(parkingLot.position.x, 0, parkingLot.position.z);

                parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, 47.82546f);
                parkingLot.Rotate(0, 90, 0);
            }

            if (UserPrefs.currentCarCounter == 2)
            {
               
                parkingLot.position = new Vector3(29.92125f, parkingLot.position.y, parkingLot.position.z);
                parkingLot.position = new Vector3(parkingLot.position.x, 0, parkingLot.position.z);

                parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, 77.96357f);
                parkingLot.Rotate(0, 0, 0);
            }

            // Cars 2 to 5 step down in z: 77.96357, 70.68239, 63.26777 and 55.49842. The gaps are
            // 7.28118, 7.41462 and 7.76935.
            if (UserPrefs.currentCarCounter == 3)
            {
              
                parkingLot.position = new Vector3(29.92124f, parkingLot.position.y, parkingLot.position.z);
                parkingLot.position = new Vector3(parkingLot.position.x, 0, parkingLot.position.z);

                parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, 70.68239f);
                parkingLot.Rotate(0, 0, 0);
            }
            if (UserPrefs.currentCarCounter == 4)
            {
              
                parkingLot.position = new Vector3(29.92125f, parkingLot.position.y, parkingLot.position.z);
                parkingLot.position = new Vector3(parkingLot.position.x, 0, parkingLot.position.z);

                parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, 63.26777f);
                parkingLot.Rotate(0, 0, 0);
            }
            // A counter of 5 has a branch only in levels 17 to 24. In earlier levels a 5 leaves
            // parkingLot as it was.
            if (UserPrefs.currentCarCounter == 5)
            {
             
                parkingLot.position = new Vector3(29.92125f, parkingLot.position.y, parkingLot.position.z);
                parkingLot.position = new Vector3(parkingLot.position.x, 0, parkingLot.position.z);

                parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, 55.49842f);
                parkingLot.Rotate(0, 0, 0);
            }
        }
        else if (UserPrefs.currentLevel == 18)
        {
            // Level 18 keeps x = -38.79948 for all five cars, turns only car 1 and varies z.
            if (UserPrefs.currentCarCounter == 1)
            {
             
                parkingLot.position = new Vector3(-38.79948f, parkingLot.position.y, parkingLot.position.z);
                parkingLot.position = new Vector3(parkingLot.position.x, 0, parkingLot.position.z);

                parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, 62.7426f);
                parkingLot.Rotate(0, 90, 0);
            }

            if (UserPrefs.currentCarCounter == 2)
            {
            
                parkingLot.position = new Vector3(-38.79948f, parkingLot.position.y, parkingLot.position.z);
                parkingLot.position = new Vector3(parkingLot.position.x, 0, parkingLot.position.z);

                parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, 77.93666f);
                parkingLot.Rotate(0, 0, 0);
            }

            if (UserPrefs.currentCarCounter == 3)
            {
              
                parkingLot.position = new Vector3(-38.79948f, parkingLot.position.y, parkingLot.position.z);
                parkingLot.position = new Vector3(parkingLot.position.x, 0, parkingLot.position.z);

                parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, 70.8764f);
                parkingLot.Rotate(0, 0, 0);
            }
            // The z values here do not follow counter order: car 4 at 47.72766 lies below car 5 at
            // 55.47682.
            if (UserPrefs.currentCarCounter == 4)
            {
              
                parkingLot.position = new Vector3(-38.79948f, parkingLot.position.y, parkingLot.position.z);
                parkingLot.position = new Vector3(parkingLot.position.x, 0, parkingLot.position.z);

                parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, 47.72766f);
                parkingLot.Rotate(0, 0, 0);
            }
            if (UserPrefs.currentCarCounter == 5)
            {
              
                parkingLot.position = new Vector3(-38.79948f, parkingLot.position.y, parkingLot.position.z);
                parkingLot.position = new Vector3(parkingLot.position.x, 0, parkingLot.position.z);

                parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, 55.47682f);
                parkingLot.Rotate(0, 0, 0);
            }
        }
        else if (UserPrefs.currentLevel == 19)
        {
            // Level 19 again holds x near 29.67233 (written 29.672338 for car 2) and varies z.
            // Only car 1 gets a quarter turn.
            if (UserPrefs.currentCarCounter == 1)
            {
               
                parkingLot.position = new Vector3(29.67233f, parkingLot.position.y, parkingLot.position.z);
                parkingLot.position = new Vector3(parkingLot.position.x, 0, parkingLot.position.z);

                parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, 77.74067f);
                parkingLot.Rotate(0, 90, 0);
            }

            // Car 2's z of 63.21528 falls between car 3's (70.85878) and car 4's (55.72865), so z
            // does not fall steadily with the counter.
            if (UserPrefs.currentCarCounter == 2)
            {
               
                parkingLot.position = new Vector3(29.672338f, parkingLot.position.y, parkingLot.position.z);
                parkingLot.position = new Vector3(parkingLot.position.x, 0, parkingLot.position.z);

                parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, 63.21528f);
                parkingLot.Rotate(0, 0, 0);
            }

            if (UserPrefs.currentCarCounter == 3)
            {
              
                parkingLot.position = new Vector3(29.67233f, parkingLot.position.y, parkingLot.position.z);
                parkingLot.position = new Vector3(parkingLot.position.x, 0, parkingLot.position.z);

                parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, 70.85878f);
                parkingLot.Rotate(0, 0, 0);
            }
            if (UserPrefs.currentCarCounter == 4)
            {
             
                parkingLot.position = new Vector3(29.67233f, parkingLot.position.y, parkingLot.position.z);
                parkingLot.position = new Vector3(parkingLot.position.x, 0, parkingLot.position.z);

                parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, 55.72865f);
                parkingLot.Rotate(0, 0, 0);
            }
            if (UserPrefs.currentCarCounter == 5)
            {
              
                parkingLot.position = new Vector3(29.67233f, parkingLot.position.y, parkingLot.position.z);
                parkingLot.position = new Vector3(parkingLot.position.x, 0, parkingLot.position.z);

                parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, 48.03096f);
                parkingLot.Rotate(0, 0, 0);
            }
        }
        else if (UserPrefs.currentLevel == 20)
        {
            // In level 20, cars 1 to 3 share z = 2.891888 and are not turned. Cars 4 and 5 move
            // elsewhere and turn.
            if (UserPrefs.currentCarCounter == 1)
            {
             
                parkingLot.position = new Vector3(-73.07628f, parkingLot.position.y, parkingLot.position.z);
                parkingLot.position = new Vector3(parkingLot.position.x, 0, parkingLot.position.z);

                parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, 2.891888f);
                parkingLot.Rotate(0, 0, 0);
            }

            if (UserPrefs.currentCarCounter == 2)
            {
               
                parkingLot.position = new Vector3(-65.38643f, parkingLot.position.y, parkingLot.position.z);
                parkingLot.position = new Vector3(parkingLot.position.x, 0, parkingLot.position.z);

                parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, 2.891888f);
                parkingLot.Rotate(0, 0, 0);
            }

            if (UserPrefs.currentCarCounter == 3)
            {
              
                // Car 3's x of -80.14548 is the most negative of the three. Along x the order is
                // car 3, car 1, car 2, not counter order.
                parkingLot.position = new Vector3(-80.14548f, parkingLot.position.y, parkingLot.position.z);
                parkingLot.position = new Vector3(parkingLot.position.x, 0, parkingLot.position.z);

                parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, 2.891888f);
                parkingLot.Rotate(0, 0, 0);
            }
            if (UserPrefs.currentCarCounter == 4)
            {
              
                parkingLot.position = new Vector3(-38.72363f, parkingLot.position.y, parkingLot.position.z);
                parkingLot.position = new Vector3(parkingLot.position.x, 0, parkingLot.position.z);

                parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, -16.74995f);
                // An eighth turn: 45 degrees added to the current heading. From 0 the lot faces
                // 45.
                parkingLot.Rotate(0, 45, 0);
            }
            if (UserPrefs.currentCarCounter == 5)
            {
             
                parkingLot.position = new Vector3(-11.4707f, parkingLot.position.y, parkingLot.position.z);
                parkingLot.position = new Vector3(parkingLot.position.x, 0, parkingLot.position.z);

                parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, -16.55326f);
                // 270 degrees relative. From a heading of 0 this gives 270. If the lot still
                // carries car 4's 45-degree turn, it gives 315.
                parkingLot.Rotate(0, 270, 0);
            }
        }
        else if (UserPrefs.currentLevel == 21)
        {
            // Level 21 repeats level 20 value for value, so both levels place and turn every car
            // in the same way.
            if (UserPrefs.currentCarCounter == 1)
            {
               
                parkingLot.position = new Vector3(-73.07628f, parkingLot.position.y, parkingLot.position.z);
                parkingLot.position = new Vector3(parkingLot.position.x, 0, parkingLot.position.z);

                parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, 2.891888f);
                parkingLot.Rotate(0, 0, 0);
            }

            if (UserPrefs.currentCarCounter == 2)
            {
               
                parkingLot.position = new Vector3(-65.38643f, parkingLot.position.y, parkingLot.position.z);
                parkingLot.position = new Vector3(parkingLot.position.x, 0, parkingLot.position.z);

                parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, 2.891888f);
                parkingLot.Rotate(0, 0, 0);
            }

            if (UserPrefs.currentCarCounter == 3)
            {
               
                parkingLot.position = new Vector3(-80.14548f, parkingLot.position.y, parkingLot.position.z);
                parkingLot.position = new Vector3(parkingLot.position.x, 0, parkingLot.position.z);

                parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, 2.891888f);
                parkingLot.Rotate(0, 0, 0);
            }
            if (UserPrefs.currentCarCounter == 4)
            {
                
                parkingLot.position = new Vector3(-38.72363f, parkingLot.position.y, parkingLot.position.z);
                parkingLot.position = new Vector3(parkingLot.position.x, 0, parkingLot.position.z);

                parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, -16.74995f);
                parkingLot.Rotate(0, 45, 0);
            }
            if (UserPrefs.currentCarCounter == 5)
            {
         
                parkingLot.position = new Vector3(-11.4707f, parkingLot.position.y, parkingLot.position.z);
                parkingLot.position = new Vector3(parkingLot.position.x, 0, parkingLot.position.z);

                parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, -16.55326f);
                parkingLot.Rotate(0, 270, 0);
            }
        }
        else if (UserPrefs.currentLevel == 22)
        {
            // Level 22 puts all five cars at z = 40.75031, varies x and turns nothing.
            if (UserPrefs.currentCarCounter == 1)
            {

                // In counter order the x values are -75.2057, -44.37682, -52.27057, -68.02901 and
                // -60.23254, so the spots are not laid out in counter order.
                parkingLot.position = new Vector3(-75.2057f, parkingLot.position.y, parkingLot.position.z);
                parkingLot.position = new Vector3(parkingLot.position.x, 0, parkingLot.position.z);

                parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, 40.75031f);
                parkingLot.Rotate(0, 0, 0);
            }

            if (UserPrefs.currentCarCounter == 2)
            {

                parkingLot.position = new Vector3(-44.37682f, parkingLot.position.y, parkingLot.position.z);
                parkingLot.position = new Vector3(parkingLot.position.x, 0, parkingLot.position.z);

                parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, 40.75031f);
                parkingLot.Rotate(0, 0, 0);
            }

            if (UserPrefs.currentCarCounter == 3)
            {
               
                parkingLot.position = new Vector3(-52.27057f, parkingLot.position.y, parkingLot.position.z);
                parkingLot.position = new Vector3(parkingLot.position.x, 0, parkingLot.position.z);

                parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, 40.75031f);
                parkingLot.Rotate(0, 0, 0);
            }
            if (UserPrefs.currentCarCounter == 4)
            {
              
                parkingLot.position = new Vector3(-68.02901f, parkingLot.position.y, parkingLot.position.z);
                parkingLot.position = new Vector3(parkingLot.position.x, 0, parkingLot.position.z);

                parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, 40.75031f);
                parkingLot.Rotate(0, 0, 0);
            }
            if (UserPrefs.currentCarCounter == 5)
            {
              
                parkingLot.position = new Vector3(-60.23254f, parkingLot.position.y, parkingLot.position.z);
                parkingLot.position = new Vector3(parkingLot.position.x, 0, parkingLot.position.z);

                parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, 40.75031f);
                parkingLot.Rotate(0, 0, 0);
            }
        }
        else if (UserPrefs.currentLevel == 23)
        {
            // Level 23 puts every car at z = 41.27463 and applies no turn.
            if (UserPrefs.currentCarCounter == 1)
            {
               
                parkingLot.position = new Vector3(30.41638f, parkingLot.position.y, parkingLot.position.z);
                parkingLot.position = new Vector3(parkingLot.position.x, 0, parkingLot.position.z);

                parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, 41.27463f);
                parkingLot.Rotate(0, 0, 0);
            }

            if (UserPrefs.currentCarCounter == 2)
            {
               
                parkingLot.position = new Vector3(6.270084f, parkingLot.position.y, parkingLot.position.z);
                parkingLot.position = new Vector3(parkingLot.position.x, 0, parkingLot.position.z);

                parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, 41.27463f);
                parkingLot.Rotate(0, 0, 0);
            }

            if (UserPrefs.currentCarCounter == 3)
            {
               
                parkingLot.position = new Vector3(14.438828f, parkingLot.position.y, parkingLot.position.z);
                parkingLot.position = new Vector3(parkingLot.position.x, 0, parkingLot.position.z);

                parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, 41.27463f);
                parkingLot.Rotate(0, 0, 0);
            }
            if (UserPrefs.currentCarCounter == 4)
            {
               
                parkingLot.position = new Vector3(22.06984f, parkingLot.position.y, parkingLot.position.z);
                parkingLot.position = new Vector3(parkingLot.position.x, 0, parkingLot.position.z);

                parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, 41.27463f);
                parkingLot.Rotate(0, 0, 0);
            }
            if (UserPrefs.currentCarCounter == 5)
            {
       
                // Car 5's spot, (-0.7277832, 0, 41.27463), shares its x with level 24, car 1 but
                // not its z.
                parkingLot.position = new Vector3(-0.7277832f, parkingLot.position.y, parkingLot.position.z);
                parkingLot.position = new Vector3(parkingLot.position.x, 0, parkingLot.position.z);

                parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, 41.27463f);
                parkingLot.Rotate(0, 0, 0);
            }
        }
        else if (UserPrefs.currentLevel == 24)
        {
            // Level 24 puts all five cars at z = 63.53075, which is 22.25612 higher than level
            // 23's z. It applies no turns.
            if (UserPrefs.currentCarCounter == 1)
            {
              
                parkingLot.position = new Vector3(-0.7277832f, parkingLot.position.y, parkingLot.position.z);
                parkingLot.position = new Vector3(parkingLot.position.x, 0, parkingLot.position.z);

                parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, 63.53075f);
                parkingLot.Rotate(0, 0, 0);
            }

            if (UserPrefs.currentCarCounter == 2)
            {
           
                parkingLot.position = new Vector3(6.701363f, parkingLot.position.y, parkingLot.position.z);
                parkingLot.position = new Vector3(parkingLot.position.x, 0, parkingLot.position.z);

                parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, 63.53075f);
                parkingLot.Rotate(0, 0, 0);
            }

            if (UserPrefs.currentCarCounter == 3)
            {
               
                parkingLot.position = new Vector3(23.39973f, parkingLot.position.y, parkingLot.position.z);
                parkingLot.position = new Vector3(parkingLot.position.x, 0, parkingLot.position.z);

                parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, 63.53075f);
                parkingLot.Rotate(0, 0, 0);
            }
            if (UserPrefs.currentCarCounter == 4)
            {
             
                parkingLot.position = new Vector3(15.07695f, parkingLot.position.y, parkingLot.position.z);
                parkingLot.position = new Vector3(parkingLot.position.x, 0, parkingLot.position.z);

                parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, 63.53075f);
                parkingLot.Rotate(0, 0, 0);
            }
            // This is the last branch. A counter above 5, or a level above 24, fails every test,
            // and the method returns without touching parkingLot.
            if (UserPrefs.currentCarCounter == 5)
            {
            
                parkingLot.position = new Vector3(31.30575f, parkingLot.position.y, parkingLot.position.z);
                parkingLot.position = new Vector3(parkingLot.position.x, 0, parkingLot.position.z);

                parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, 63.53075f);
                parkingLot.Rotate(0, 0, 0);
            }
        }
    }

}
