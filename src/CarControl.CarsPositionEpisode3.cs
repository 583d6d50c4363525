/*
 * Moves the GameObject this component sits on to a fixed spawn point and turns it about its
 * vertical axis, choosing the point from two static UserPrefs values: currentLevel modulo
 * levelsPerEpisode selects a level slot, and from slot 5 on, and in the closing fallback,
 * currentCarCounter selects a car within that slot. Every branch writes an absolute position with
 * the same height and then applies a relative yaw of 0, 90, 180 or 270 degrees. No fields of this
 * class are read or written; the only effect is on the Transform, so the final heading depends on
 * the rotation the object already has.
 */
using UnityEngine;

public partial class CarControl : MonoBehaviour
{
    /// <summary>
    /// Runs a chain of else-if tests on the remainder for slots 1 to 23, so at most one slot body
    /// runs per call even though the remainder is recomputed in each condition. Any other remainder
    /// skips every slot and reaches the counter-only chain at the end: 0 when currentLevel is an
    /// exact multiple of levelsPerEpisode, or a negative one, which C# gives for a negative
    /// currentLevel. Both UserPrefs values must already hold the intended level and car when this
    /// is called; the method reads them and never changes them. Being virtual, a subclass may
    /// replace the whole table.
    /// </summary>
    public virtual void setCarsPositionForEpisode3()
    {
        // Slot 1 reads no car counter: every car placed while the remainder is 1 ends up at x
        // 110.786, z 234.8805 with a 180 turn, so two cars placed on one such level would occupy
        // the same point. Slots 2, 3 and 4 work the same way, each with its own single point.
        if (UserPrefs.currentLevel % UserPrefs.levelsPerEpisode == 1)
        {
            // The six locals are declared in each branch and only assigned inside the nested
            // block; the extra braces just group the three axis writes. Scratch Vector3 copies are
            // needed because Vector3 is a struct and transform.position is a property, so
            // assigning to transform.position.x directly does not compile.
            float newX;
            Vector3 posForX;
            float newY;
            Vector3 posForY;
            float newZ;
            Vector3 posForZ;
            {
                // Target x for slot 1. No other input reaches this block, so changing this literal
                // moves every car placed in the slot.
                newX = 110.786f;
                posForX = this.gameObject.transform.position;
                // Only the local copy changes here; the Transform is untouched until the copy is
                // assigned back, after which the object sits at (110.786, old y, old z).
                posForX.x = newX;
                // Assigning the copy back is what actually moves the object; without this
                // assignment the change to posForX would be lost when the block ends and x would
                // keep its old value.
                this.gameObject.transform.position = posForX;
                // The height 0.3084972 is the same in every branch of the method, so spawn points
                // differ only in x, z and heading; a different ground height would have to be
                // written into each newY assignment separately.
                newY = 0.3084972f;
                posForY = this.gameObject.transform.position;
                posForY.y = newY;
                this.gameObject.transform.position = posForY;
                // Because the y round trip re-read the position after the x write, this read
                // already carries x 110.786 and y 0.3084972; the three round trips build up the
                // full point step by step rather than undoing one another.
                newZ = 234.8805f;
                posForZ = this.gameObject.transform.position;
                posForZ.z = newZ;
                // After this assignment the position is exactly (110.786, 0.3084972, 234.8805),
                // wherever the object was before the call, since all three components have now
                // been overwritten.
                this.gameObject.transform.position = posForZ;
            }
            // Transform.Rotate adds to the current rotation, turning in the object's own space by
            // default, instead of setting a heading: an object starting at identity ends at yaw
            // 180, while one already at yaw 90 ends at 270. Calling the method twice on one object
            // therefore turns it twice while putting it on the same point.
            this.gameObject.transform.Rotate(0, 180, 0);
        }
        else if (UserPrefs.currentLevel % UserPrefs.levelsPerEpisode == 2)
        {
            // Slot 2 also has one point for all cars: x 338.9089, z 0.7158718 with a 270 turn.
            // Slots 14 and 15 use a nearby but separate point, x 338.6287, z 0.7255017, so editing
            // one set of literals leaves the other as it is.
            float newX;
            Vector3 posForX;
            float newY;
            Vector3 posForY;
            float newZ;
            Vector3 posForZ;
            {
                // X for slot 2. After the write below, the object briefly holds this x with its
                // old y and z, a state that is never rendered because the remaining writes follow
                // in the same call.
                newX = 338.9089f;
                // This read takes place before any write in this branch, so posForX starts with
                // the object's pre-call y and z; both are replaced by the two round trips that
                // follow.
                posForX = this.gameObject.transform.position;
                posForX.x = newX;
                this.gameObject.transform.position = posForX;
                newY = 0.3084972f;
                posForY = this.gameObject.transform.position;
                posForY.y = newY;
                this.gameObject.transform.position = posForY;
                // A z of 0.7158718 is a plain literal, not an offset from anything; the other
                // points' z values in the method run from -309.1321 to 444.0717.
                newZ = 0.7158718f;
                posForZ = this.gameObject.transform.position;
                posForZ.z = newZ;
                this.gameObject.transform.position = posForZ;
            }
            // With a 270 turn, a car here and a slot 4 car turned 90 face opposite ways when both
            // start from the same rotation, because the two turns differ by 180 degrees.
            this.gameObject.transform.Rotate(0, 270, 0);
        }
        else if (UserPrefs.currentLevel % UserPrefs.levelsPerEpisode == 3)
        {
            // Slot 3 places every car at x -75.74622, z -291.3232, and its turn of 0 means cars
            // here keep whatever heading they had when the method was called, unlike slots 1, 2
            // and 4.
            float newX;
            Vector3 posForX;
            float newY;
            Vector3 posForY;
            float newZ;
            Vector3 posForZ;
            {
                // X for slot 3, close to the x of slot 12's and slot 13's second point, -74.15112,
                // but not equal to it.
                newX = -75.74622f;
                posForX = this.gameObject.transform.position;
                posForX.x = newX;
                this.gameObject.transform.position = posForX;
                // Same shared height as every other branch; only the x and z literals identify
                // slot 3's point.
                newY = 0.3084972f;
                posForY = this.gameObject.transform.position;
                posForY.y = newY;
                this.gameObject.transform.position = posForY;
                // Z -291.3232 places slot 3's point 17.8089 units along z from slot 12's second
                // point, whose z is -309.1321; they are separate literals.
                newZ = -291.3232f;
                posForZ = this.gameObject.transform.position;
                posForZ.z = newZ;
                this.gameObject.transform.position = posForZ;
            }
            // Rotate(0, 0, 0) is a zero turn: the rotation stays exactly as it was, so a car's
            // facing in slot 3 comes entirely from its state before the call.
            this.gameObject.transform.Rotate(0, 0, 0);
        }
        else if (UserPrefs.currentLevel % UserPrefs.levelsPerEpisode == 4)
        {
            // Slot 4, the last slot without a per-car choice, sends every car to x -239.0255, z
            // 261.0956 with a 90 turn, whatever currentCarCounter holds.
            float newX;
            Vector3 posForX;
            float newY;
            Vector3 posForY;
            float newZ;
            Vector3 posForZ;
            {
                // Slot 4's x lies 10.1074 units from the x of slot 5's else point, -228.9181; they
                // are separate literals, so moving one point does not move the other.
                newX = -239.0255f;
                posForX = this.gameObject.transform.position;
                posForX.x = newX;
                this.gameObject.transform.position = posForX;
                newY = 0.3084972f;
                posForY = this.gameObject.transform.position;
                posForY.y = newY;
                this.gameObject.transform.position = posForY;
                // Z 261.0956 is written exactly as the other two axes were, through a fresh copy
                // of the now partly updated position.
                newZ = 261.0956f;
                posForZ = this.gameObject.transform.position;
                posForZ.z = newZ;
                this.gameObject.transform.position = posForZ;
            }
            // A 90 turn from identity leaves the car at yaw 90; cars placed by slot 1, turned 180,
            // and by this slot end up 90 degrees apart when they start alike.
            this.gameObject.transform.Rotate(0, 90, 0);
        }
        else if (UserPrefs.currentLevel % UserPrefs.levelsPerEpisode == 5)
        {
            // From slot 5 onward the car counter picks the point. Counter 1 goes to x -91.09705, z
            // 444.0717 with a 180 turn; every other value, including 0, negatives and anything
            // from 2 up, takes the else branch. For example a level of levelsPerEpisode + 5 with
            // counter 3 resolves to the else point.
            if (UserPrefs.currentCarCounter == 1)
            {
                float newX;
                Vector3 posForX;
                float newY;
                Vector3 posForY;
                float newZ;
                Vector3 posForZ;
                {
                    // X -91.09705 with z 444.0717 gives the largest z of any point in the method;
                    // slot 6 reuses this pair exactly for its first car.
                    newX = -91.09705f;
                    posForX = this.gameObject.transform.position;
                    posForX.x = newX;
                    this.gameObject.transform.position = posForX;
                    newY = 0.3084972f;
                    posForY = this.gameObject.transform.position;
                    posForY.y = newY;
                    this.gameObject.transform.position = posForY;
                    newZ = 444.0717f;
                    posForZ = this.gameObject.transform.position;
                    posForZ.z = newZ;
                    this.gameObject.transform.position = posForZ;
                }
                // Of slot 5's two points only this one turns 180; the else point turns 90, so the
                // first car and the rest face 90 degrees apart when they start alike.
                this.gameObject.transform.Rotate(0, 180, 0);
            }
            else
            {
                // Every counter except 1 lands here at (-228.9181, 258.2004) turned 90, so the
                // second, third and any later cars of slot 5 would all share this one point.
                float newX;
                Vector3 posForX;
                float newY;
                Vector3 posForY;
                float newZ;
                Vector3 posForZ;
                {
                    // This x and z pair is repeated verbatim as slot 6's else point, so the two
                    // slots share their fallback spot only as long as both copies stay equal.
                    newX = -228.9181f;
                    posForX = this.gameObject.transform.position;
                    posForX.x = newX;
                    this.gameObject.transform.position = posForX;
                    newY = 0.3084972f;
                    posForY = this.gameObject.transform.position;
                    posForY.y = newY;
                    this.gameObject.transform.position = posForY;
                    newZ = 258.2004f;
                    posForZ = this.gameObject.transform.position;
                    posForZ.z = newZ;
                    this.gameObject.transform.position = posForZ;
                }
                this.gameObject.transform.Rotate(0, 90, 0);
            }
        }
        else if (UserPrefs.currentLevel % UserPrefs.levelsPerEpisode == 6)
        {
            // Slot 6 repeats slot 5's first point for counter 1 and its else point for the rest,
            // adding one new point for counter 2. A counter of 3 or more therefore lands where
            // slot 5 puts every car after the first.
            if (UserPrefs.currentCarCounter == 1)
            {
                float newX;
                Vector3 posForX;
                float newY;
                Vector3 posForY;
                float newZ;
                Vector3 posForZ;
                {
                    // Same values and turn as slot 5's counter 1 case, giving (-91.09705,
                    // 0.3084972, 444.0717) with a 180 turn.
                    newX = -91.09705f;
                    posForX = this.gameObject.transform.position;
                    posForX.x = newX;
                    this.gameObject.transform.position = posForX;
                    newY = 0.3084972f;
                    posForY = this.gameObject.transform.position;
                    posForY.y = newY;
                    this.gameObject.transform.position = posForY;
                    newZ = 444.0717f;
                    posForZ = this.gameObject.transform.position;
                    posForZ.z = newZ;
                    this.gameObject.transform.position = posForZ;
                }
                this.gameObject.transform.Rotate(0, 180, 0);
            }
            else if (UserPrefs.currentCarCounter == 2)
            {
                // Counter 2 gets a point of its own at x 109.5101, z 434.5082, also turned 180, so
                // when both start alike the first two cars face the same way about 200.6 units
                // apart along x.
                float newX;
                Vector3 posForX;
                float newY;
                Vector3 posForY;
                float newZ;
                Vector3 posForZ;
                {
                    // The x 109.5101 is near, but not equal to, the x values 109.4807 used by
                    // slots 9 and 10 and 110.1924 used by slots 20 to 23.
                    newX = 109.5101f;
                    posForX = this.gameObject.transform.position;
                    posForX.x = newX;
                    this.gameObject.transform.position = posForX;
                    newY = 0.3084972f;
                    posForY = this.gameObject.transform.position;
                    posForY.y = newY;
                    this.gameObject.transform.position = posForY;
                    newZ = 434.5082f;
                    posForZ = this.gameObject.transform.position;
                    posForZ.z = newZ;
                    this.gameObject.transform.position = posForZ;
                }
                this.gameObject.transform.Rotate(0, 180, 0);
            }
            else
            {
                // The else branch here catches counters 3 and above as well as 0 and negatives,
                // all at (-228.9181, 258.2004) with a 90 turn.
                float newX;
                Vector3 posForX;
                float newY;
                Vector3 posForY;
                float newZ;
                Vector3 posForZ;
                {
                    newX = -228.9181f;
                    posForX = this.gameObject.transform.position;
                    posForX.x = newX;
                    this.gameObject.transform.position = posForX;
                    newY = 0.3084972f;
                    posForY = this.gameObject.transform.position;
                    posForY.y = newY;
                    this.gameObject.transform.position = posForY;
                    newZ = 258.2004f;
                    posForZ = this.gameObject.transform.position;
                    posForZ.z = newZ;
                    this.gameObject.transform.position = posForZ;
                }
                this.gameObject.transform.Rotate(0, 90, 0);
            }
        }
        else if (UserPrefs.currentLevel % UserPrefs.levelsPerEpisode == 7)
        {
            // Slot 7's counters 1 and 2 sit on one line of constant z, 183.1458, at x -73.86562
            // and 111.2902, which are 185.15582 apart, and neither turns; every other counter goes
            // to (64.65833, 256.9478) turned 90.
            if (UserPrefs.currentCarCounter == 1)
            {
                float newX;
                Vector3 posForX;
                float newY;
                Vector3 posForY;
                float newZ;
                Vector3 posForZ;
                {
                    newX = -73.86562f;
                    posForX = this.gameObject.transform.position;
                    posForX.x = newX;
                    this.gameObject.transform.position = posForX;
                    newY = 0.3084972f;
                    posForY = this.gameObject.transform.position;
                    posForY.y = newY;
                    this.gameObject.transform.position = posForY;
                    newZ = 183.1458f;
                    posForZ = this.gameObject.transform.position;
                    posForZ.z = newZ;
                    this.gameObject.transform.position = posForZ;
                }
                // A zero turn for the first car, so it keeps its prior heading, while the point
                // used for the third and later cars turns 90.
                this.gameObject.transform.Rotate(0, 0, 0);
            }
            else if (UserPrefs.currentCarCounter == 2)
            {
                float newX;
                Vector3 posForX;
                float newY;
                Vector3 posForY;
                float newZ;
                Vector3 posForZ;
                {
                    // Only x differs from counter 1: both z writes use 183.1458, so moving that
                    // line along z means editing both z literals here and the matching pair in
                    // slot 8.
                    newX = 111.2902f;
                    posForX = this.gameObject.transform.position;
                    posForX.x = newX;
                    this.gameObject.transform.position = posForX;
                    newY = 0.3084972f;
                    posForY = this.gameObject.transform.position;
                    posForY.y = newY;
                    this.gameObject.transform.position = posForY;
                    newZ = 183.1458f;
                    posForZ = this.gameObject.transform.position;
                    posForZ.z = newZ;
                    this.gameObject.transform.position = posForZ;
                }
                this.gameObject.transform.Rotate(0, 0, 0);
            }
            else
            {
                // Fallback point of slot 7. Slot 8 places its third car at this same point, so the
                // two slots agree for counters 1 to 3 and differ only past that.
                float newX;
                Vector3 posForX;
                float newY;
                Vector3 posForY;
                float newZ;
                Vector3 posForZ;
                {
                    newX = 64.65833f;
                    posForX = this.gameObject.transform.position;
                    posForX.x = newX;
                    this.gameObject.transform.position = posForX;
                    newY = 0.3084972f;
                    posForY = this.gameObject.transform.position;
                    posForY.y = newY;
                    this.gameObject.transform.position = posForY;
                    newZ = 256.9478f;
                    posForZ = this.gameObject.transform.position;
                    posForZ.z = newZ;
                    this.gameObject.transform.position = posForZ;
                }
                // The 90 turn sets this car's heading 90 degrees away from the first two cars of
                // the slot, which do not turn.
                this.gameObject.transform.Rotate(0, 90, 0);
            }
        }
        else if (UserPrefs.currentLevel % UserPrefs.levelsPerEpisode == 8)
        {
            // Slot 8 copies slot 7's table for counters 1, 2 and 3 and adds a fourth point for
            // every other counter, at x -232.1185, z 256.9478, turned 90. Counter 3 gets identical
            // results in both slots, whereas counter 4 in slot 7 would reach slot 7's else point
            // at (64.65833, 256.9478).
            if (UserPrefs.currentCarCounter == 1)
            {
                float newX;
                Vector3 posForX;
                float newY;
                Vector3 posForY;
                float newZ;
                Vector3 posForZ;
                {
                    // Identical to slot 7's counter 1 values; no branch shares values through
                    // variables, so matching points stay in step only by editing every copy.
                    newX = -73.86562f;
                    posForX = this.gameObject.transform.position;
                    posForX.x = newX;
                    this.gameObject.transform.position = posForX;
                    newY = 0.3084972f;
                    posForY = this.gameObject.transform.position;
                    posForY.y = newY;
                    this.gameObject.transform.position = posForY;
                    newZ = 183.1458f;
                    posForZ = this.gameObject.transform.position;
                    posForZ.z = newZ;
                    this.gameObject.transform.position = posForZ;
                }
                this.gameObject.transform.Rotate(0, 0, 0);
            }
            else if (UserPrefs.currentCarCounter == 2)
            {
                float newX;
                Vector3 posForX;
                float newY;
                Vector3 posForY;
                float newZ;
                Vector3 posForZ;
                {
                    // Trace for slot 8 with counter 2: the first test fails, the second matches,
                    // and the car ends at (111.2902, 0.3084972, 183.1458) with its heading
                    // unchanged.
                    newX = 111.2902f;
                    posForX = this.gameObject.transform.position;
                    posForX.x = newX;
                    this.gameObject.transform.position = posForX;
                    newY = 0.3084972f;
                    posForY = this.gameObject.transform.position;
                    posForY.y = newY;
                    this.gameObject.transform.position = posForY;
                    newZ = 183.1458f;
                    posForZ = this.gameObject.transform.position;
                    posForZ.z = newZ;
                    this.gameObject.transform.position = posForZ;
                }
                this.gameObject.transform.Rotate(0, 0, 0);
            }
            else if (UserPrefs.currentCarCounter == 3)
            {
                // Counter 3 has an explicit case here, where slot 7 reached the same point only
                // through its else branch.
                float newX;
                Vector3 posForX;
                float newY;
                Vector3 posForY;
                float newZ;
                Vector3 posForZ;
                {
                    newX = 64.65833f;
                    posForX = this.gameObject.transform.position;
                    posForX.x = newX;
                    this.gameObject.transform.position = posForX;
                    newY = 0.3084972f;
                    posForY = this.gameObject.transform.position;
                    posForY.y = newY;
                    this.gameObject.transform.position = posForY;
                    newZ = 256.9478f;
                    posForZ = this.gameObject.transform.position;
                    posForZ.z = newZ;
                    this.gameObject.transform.position = posForZ;
                }
                this.gameObject.transform.Rotate(0, 90, 0);
            }
            else
            {
                // Else point of slot 8: counters 4 and above, 0 and negatives all land at
                // (-232.1185, 0.3084972, 256.9478).
                float newX;
                Vector3 posForX;
                float newY;
                Vector3 posForY;
                float newZ;
                Vector3 posForZ;
                {
                    // X -232.1185 shares z 256.9478 with the counter 3 point, so the two lie on
                    // one line along x, 296.77683 apart.
                    newX = -232.1185f;
                    posForX = this.gameObject.transform.position;
                    posForX.x = newX;
                    this.gameObject.transform.position = posForX;
                    newY = 0.3084972f;
                    posForY = this.gameObject.transform.position;
                    posForY.y = newY;
                    this.gameObject.transform.position = posForY;
                    newZ = 256.9478f;
                    posForZ = this.gameObject.transform.position;
                    posForZ.z = newZ;
                    this.gameObject.transform.position = posForZ;
                }
                // This point and the counter 3 point both turn 90, so cars 3 and 4 face the same
                // way when they start alike.
                this.gameObject.transform.Rotate(0, 90, 0);
            }
        }
        else if (UserPrefs.currentLevel % UserPrefs.levelsPerEpisode == 9)
        {
            // Slots 9 and 10 hold the same four points with the same turns in the same order.
            // Counter 1 begins at slot 8's else point, (-232.1185, 256.9478), turned 90.
            if (UserPrefs.currentCarCounter == 1)
            {
                float newX;
                Vector3 posForX;
                float newY;
                Vector3 posForY;
                float newZ;
                Vector3 posForZ;
                {
                    // A counter of 1 on a slot 9 level and a counter of 4 or more on a slot 8
                    // level both end at this x with the same z and turn.
                    newX = -232.1185f;
                    posForX = this.gameObject.transform.position;
                    posForX.x = newX;
                    this.gameObject.transform.position = posForX;
                    newY = 0.3084972f;
                    posForY = this.gameObject.transform.position;
                    posForY.y = newY;
                    this.gameObject.transform.position = posForY;
                    newZ = 256.9478f;
                    posForZ = this.gameObject.transform.position;
                    posForZ.z = newZ;
                    this.gameObject.transform.position = posForZ;
                }
                this.gameObject.transform.Rotate(0, 90, 0);
            }
            else if (UserPrefs.currentCarCounter == 2)
            {
                // Counter 2 shares z 256.9478 with counter 1 but sits at x 320.2704, 552.3889
                // further along x, and its 270 turn is 180 degrees from counter 1's 90.
                float newX;
                Vector3 posForX;
                float newY;
                Vector3 posForY;
                float newZ;
                Vector3 posForZ;
                {
                    newX = 320.2704f;
                    posForX = this.gameObject.transform.position;
                    posForX.x = newX;
                    this.gameObject.transform.position = posForX;
                    newY = 0.3084972f;
                    posForY = this.gameObject.transform.position;
                    posForY.y = newY;
                    this.gameObject.transform.position = posForY;
                    newZ = 256.9478f;
                    posForZ = this.gameObject.transform.position;
                    posForZ.z = newZ;
                    this.gameObject.transform.position = posForZ;
                }
                this.gameObject.transform.Rotate(0, 270, 0);
            }
            else if (UserPrefs.currentCarCounter == 3)
            {
                // Counter 3 and the else case both use z 421.2259 and a 180 turn; counter 3 sits
                // at x 109.4807, the rest at x -89.9789, 199.4596 apart.
                float newX;
                Vector3 posForX;
                float newY;
                Vector3 posForY;
                float newZ;
                Vector3 posForZ;
                {
                    newX = 109.4807f;
                    posForX = this.gameObject.transform.position;
                    posForX.x = newX;
                    this.gameObject.transform.position = posForX;
                    newY = 0.3084972f;
                    posForY = this.gameObject.transform.position;
                    posForY.y = newY;
                    this.gameObject.transform.position = posForY;
                    newZ = 421.2259f;
                    posForZ = this.gameObject.transform.position;
                    posForZ.z = newZ;
                    this.gameObject.transform.position = posForZ;
                }
                this.gameObject.transform.Rotate(0, 180, 0);
            }
            else
            {
                // Fourth and later cars, together with 0 and negative counters, share this single
                // point in slot 9.
                float newX;
                Vector3 posForX;
                float newY;
                Vector3 posForY;
                float newZ;
                Vector3 posForZ;
                {
                    newX = -89.9789f;
                    posForX = this.gameObject.transform.position;
                    posForX.x = newX;
                    this.gameObject.transform.position = posForX;
                    newY = 0.3084972f;
                    posForY = this.gameObject.transform.position;
                    posForY.y = newY;
                    this.gameObject.transform.position = posForY;
                    newZ = 421.2259f;
                    posForZ = this.gameObject.transform.position;
                    posForZ.z = newZ;
                    this.gameObject.transform.position = posForZ;
                }
                this.gameObject.transform.Rotate(0, 180, 0);
            }
        }
        else if (UserPrefs.currentLevel % UserPrefs.levelsPerEpisode == 10)
        {
            // A level whose remainder is 10 with a counter of 7 tests 1, 2 and 3 below, matches
            // none, and lands in the final else at (-89.9789, 0.3084972, 421.2259) with a 180
            // turn, exactly as slot 9 would place it.
            if (UserPrefs.currentCarCounter == 1)
            {
                float newX;
                Vector3 posForX;
                float newY;
                Vector3 posForY;
                float newZ;
                Vector3 posForZ;
                {
                    newX = -232.1185f;
                    posForX = this.gameObject.transform.position;
                    posForX.x = newX;
                    this.gameObject.transform.position = posForX;
                    newY = 0.3084972f;
                    posForY = this.gameObject.transform.position;
                    posForY.y = newY;
                    this.gameObject.transform.position = posForY;
                    newZ = 256.9478f;
                    posForZ = this.gameObject.transform.position;
                    posForZ.z = newZ;
                    this.gameObject.transform.position = posForZ;
                }
                this.gameObject.transform.Rotate(0, 90, 0);
            }
            else if (UserPrefs.currentCarCounter == 2)
            {
                // Every 270 turn in the method goes with an x above 300: slot 2's point, this one,
                // slots 14 and 15's second point, and x 310.7276 in slots 20 to 23 and the
                // fallback.
                float newX;
                Vector3 posForX;
                float newY;
                Vector3 posForY;
                float newZ;
                Vector3 posForZ;
                {
                    newX = 320.2704f;
                    posForX = this.gameObject.transform.position;
                    posForX.x = newX;
                    this.gameObject.transform.position = posForX;
                    newY = 0.3084972f;
                    posForY = this.gameObject.transform.position;
                    posForY.y = newY;
                    this.gameObject.transform.position = posForY;
                    newZ = 256.9478f;
                    posForZ = this.gameObject.transform.position;
                    posForZ.z = newZ;
                    this.gameObject.transform.position = posForZ;
                }
                this.gameObject.transform.Rotate(0, 270, 0);
            }
            else if (UserPrefs.currentCarCounter == 3)
            {
                // Counter 3 of slot 10 uses x 109.4807, z 421.2259; slot 11 uses a close but
                // different pair, 110.1866 and 415.8403.
                float newX;
                Vector3 posForX;
                float newY;
                Vector3 posForY;
                float newZ;
                Vector3 posForZ;
                {
                    newX = 109.4807f;
                    posForX = this.gameObject.transform.position;
                    posForX.x = newX;
                    this.gameObject.transform.position = posForX;
                    newY = 0.3084972f;
                    posForY = this.gameObject.transform.position;
                    posForY.y = newY;
                    this.gameObject.transform.position = posForY;
                    newZ = 421.2259f;
                    posForZ = this.gameObject.transform.position;
                    posForZ.z = newZ;
                    this.gameObject.transform.position = posForZ;
                }
                this.gameObject.transform.Rotate(0, 180, 0);
            }
            else
            {
                // Else branch of slot 10, value for value the same as slot 9's.
                float newX;
                Vector3 posForX;
                float newY;
                Vector3 posForY;
                float newZ;
                Vector3 posForZ;
                {
                    newX = -89.9789f;
                    posForX = this.gameObject.transform.position;
                    posForX.x = newX;
                    this.gameObject.transform.position = posForX;
                    newY = 0.3084972f;
                    posForY = this.gameObject.transform.position;
                    posForY.y = newY;
                    this.gameObject.transform.position = posForY;
                    newZ = 421.2259f;
                    posForZ = this.gameObject.transform.position;
                    posForZ.z = newZ;
                    this.gameObject.transform.position = posForZ;
                }
                this.gameObject.transform.Rotate(0, 180, 0);
            }
        }
        else if (UserPrefs.currentLevel % UserPrefs.levelsPerEpisode == 11)
        {
            // Slot 11 alternates two points on z 415.8403, both turned 180: counters 1 and 3 at x
            // 110.1866, counter 2 and every other value at x -89.71269. A counter of 4 therefore
            // lands on the same point as counter 2, and 5 on the same as 4.
            if (UserPrefs.currentCarCounter == 1)
            {
                float newX;
                Vector3 posForX;
                float newY;
                Vector3 posForY;
                float newZ;
                Vector3 posForZ;
                {
                    // X 110.1866 lies 0.5994 from slot 1's x of 110.786, but on a different z,
                    // 415.8403 against 234.8805.
                    newX = 110.1866f;
                    posForX = this.gameObject.transform.position;
                    posForX.x = newX;
                    this.gameObject.transform.position = posForX;
                    newY = 0.3084972f;
                    posForY = this.gameObject.transform.position;
                    posForY.y = newY;
                    this.gameObject.transform.position = posForY;
                    newZ = 415.8403f;
                    posForZ = this.gameObject.transform.position;
                    posForZ.z = newZ;
                    this.gameObject.transform.position = posForZ;
                }
                this.gameObject.transform.Rotate(0, 180, 0);
            }
            else if (UserPrefs.currentCarCounter == 2)
            {
                // Counter 2's point is also the else point, so odd counters above 3 do not return
                // to the x 110.1866 point; only counters 1 and 3 go there.
                float newX;
                Vector3 posForX;
                float newY;
                Vector3 posForY;
                float newZ;
                Vector3 posForZ;
                {
                    newX = -89.71269f;
                    posForX = this.gameObject.transform.position;
                    posForX.x = newX;
                    this.gameObject.transform.position = posForX;
                    newY = 0.3084972f;
                    posForY = this.gameObject.transform.position;
                    posForY.y = newY;
                    this.gameObject.transform.position = posForY;
                    newZ = 415.8403f;
                    posForZ = this.gameObject.transform.position;
                    posForZ.z = newZ;
                    this.gameObject.transform.position = posForZ;
                }
                this.gameObject.transform.Rotate(0, 180, 0);
            }
            else if (UserPrefs.currentCarCounter == 3)
            {
                // Counter 3 repeats counter 1's position and turn in full.
                float newX;
                Vector3 posForX;
                float newY;
                Vector3 posForY;
                float newZ;
                Vector3 posForZ;
                {
                    newX = 110.1866f;
                    posForX = this.gameObject.transform.position;
                    posForX.x = newX;
                    this.gameObject.transform.position = posForX;
                    newY = 0.3084972f;
                    posForY = this.gameObject.transform.position;
                    posForY.y = newY;
                    this.gameObject.transform.position = posForY;
                    newZ = 415.8403f;
                    posForZ = this.gameObject.transform.position;
                    posForZ.z = newZ;
                    this.gameObject.transform.position = posForZ;
                }
                this.gameObject.transform.Rotate(0, 180, 0);
            }
            else
            {
                float newX;
                Vector3 posForX;
                float newY;
                Vector3 posForY;
                float newZ;
                Vector3 posForZ;
                {
                    newX = -89.71269f;
                    posForX = this.gameObject.transform.position;
                    posForX.x = newX;
                    this.gameObject.transform.position = posForX;
                    newY = 0.3084972f;
                    posForY = this.gameObject.transform.position;
                    posForY.y = newY;
                    this.gameObject.transform.position = posForY;
                    newZ = 415.8403f;
                    posForZ = this.gameObject.transform.position;
                    posForZ.z = newZ;
                    this.gameObject.transform.position = posForZ;
                }
                this.gameObject.transform.Rotate(0, 180, 0);
            }
        }
        else if (UserPrefs.currentLevel % UserPrefs.levelsPerEpisode == 12)
        {
            // Slot 12 alternates two points with different turns: counters 1, 3 and the else case
            // go to (-223.0759, -15.38418) turned 90, counters 2 and 4 to (-74.15112, -309.1321)
            // with no turn. Counters 5, 6 and 0 thus behave like counter 1.
            if (UserPrefs.currentCarCounter == 1)
            {
                float newX;
                Vector3 posForX;
                float newY;
                Vector3 posForY;
                float newZ;
                Vector3 posForZ;
                {
                    // The pair -223.0759, -15.38418 is the first car's point in both slot 12 and
                    // slot 13.
                    newX = -223.0759f;
                    posForX = this.gameObject.transform.position;
                    posForX.x = newX;
                    this.gameObject.transform.position = posForX;
                    newY = 0.3084972f;
                    posForY = this.gameObject.transform.position;
                    posForY.y = newY;
                    this.gameObject.transform.position = posForY;
                    newZ = -15.38418f;
                    posForZ = this.gameObject.transform.position;
                    posForZ.z = newZ;
                    this.gameObject.transform.position = posForZ;
                }
                this.gameObject.transform.Rotate(0, 90, 0);
            }
            else if (UserPrefs.currentCarCounter == 2)
            {
                // Counter 2's zero turn leaves its heading as it was; this point is also slot 13's
                // counter 2 and 4 point, and its z is shared by the first point of slots 14 and
                // 15.
                float newX;
                Vector3 posForX;
                float newY;
                Vector3 posForY;
                float newZ;
                Vector3 posForZ;
                {
                    newX = -74.15112f;
                    posForX = this.gameObject.transform.position;
                    posForX.x = newX;
                    this.gameObject.transform.position = posForX;
                    newY = 0.3084972f;
                    posForY = this.gameObject.transform.position;
                    posForY.y = newY;
                    this.gameObject.transform.position = posForY;
                    newZ = -309.1321f;
                    posForZ = this.gameObject.transform.position;
                    posForZ.z = newZ;
                    this.gameObject.transform.position = posForZ;
                }
                this.gameObject.transform.Rotate(0, 0, 0);
            }
            else if (UserPrefs.currentCarCounter == 3)
            {
                float newX;
                Vector3 posForX;
                float newY;
                Vector3 posForY;
                float newZ;
                Vector3 posForZ;
                {
                    newX = -223.0759f;
                    posForX = this.gameObject.transform.position;
                    posForX.x = newX;
                    this.gameObject.transform.position = posForX;
                    newY = 0.3084972f;
                    posForY = this.gameObject.transform.position;
                    posForY.y = newY;
                    this.gameObject.transform.position = posForY;
                    newZ = -15.38418f;
                    posForZ = this.gameObject.transform.position;
                    posForZ.z = newZ;
                    this.gameObject.transform.position = posForZ;
                }
                this.gameObject.transform.Rotate(0, 90, 0);
            }
            else if (UserPrefs.currentCarCounter == 4)
            {
                // Counter 4 repeats counter 2 exactly.
                float newX;
                Vector3 posForX;
                float newY;
                Vector3 posForY;
                float newZ;
                Vector3 posForZ;
                {
                    newX = -74.15112f;
                    posForX = this.gameObject.transform.position;
                    posForX.x = newX;
                    this.gameObject.transform.position = posForX;
                    newY = 0.3084972f;
                    posForY = this.gameObject.transform.position;
                    posForY.y = newY;
                    this.gameObject.transform.position = posForY;
                    newZ = -309.1321f;
                    posForZ = this.gameObject.transform.position;
                    posForZ.z = newZ;
                    this.gameObject.transform.position = posForZ;
                }
                this.gameObject.transform.Rotate(0, 0, 0);
            }
            else
            {
                // The else case gives counter 1's point and turn, so every counter from 5 up, and
                // 0, lands on the first car's spot.
                float newX;
                Vector3 posForX;
                float newY;
                Vector3 posForY;
                float newZ;
                Vector3 posForZ;
                {
                    newX = -223.0759f;
                    posForX = this.gameObject.transform.position;
                    posForX.x = newX;
                    this.gameObject.transform.position = posForX;
                    newY = 0.3084972f;
                    posForY = this.gameObject.transform.position;
                    posForY.y = newY;
                    this.gameObject.transform.position = posForY;
                    newZ = -15.38418f;
                    posForZ = this.gameObject.transform.position;
                    posForZ.z = newZ;
                    this.gameObject.transform.position = posForZ;
                }
                this.gameObject.transform.Rotate(0, 90, 0);
            }
        }
        else if (UserPrefs.currentLevel % UserPrefs.levelsPerEpisode == 13)
        {
            // Slot 13 uses slot 12's two points, but counter 3 and the else case turn 180 rather
            // than 90. Counters 1 and 3 therefore share (-223.0759, -15.38418) with headings 90
            // degrees apart when both start alike, whereas in slot 12 they matched.
            if (UserPrefs.currentCarCounter == 1)
            {
                float newX;
                Vector3 posForX;
                float newY;
                Vector3 posForY;
                float newZ;
                Vector3 posForZ;
                {
                    newX = -223.0759f;
                    posForX = this.gameObject.transform.position;
                    posForX.x = newX;
                    this.gameObject.transform.position = posForX;
                    newY = 0.3084972f;
                    posForY = this.gameObject.transform.position;
                    posForY.y = newY;
                    this.gameObject.transform.position = posForY;
                    newZ = -15.38418f;
                    posForZ = this.gameObject.transform.position;
                    posForZ.z = newZ;
                    this.gameObject.transform.position = posForZ;
                }
                this.gameObject.transform.Rotate(0, 90, 0);
            }
            else if (UserPrefs.currentCarCounter == 2)
            {
                float newX;
                Vector3 posForX;
                float newY;
                Vector3 posForY;
                float newZ;
                Vector3 posForZ;
                {
                    newX = -74.15112f;
                    posForX = this.gameObject.transform.position;
                    posForX.x = newX;
                    this.gameObject.transform.position = posForX;
                    newY = 0.3084972f;
                    posForY = this.gameObject.transform.position;
                    posForY.y = newY;
                    this.gameObject.transform.position = posForY;
                    newZ = -309.1321f;
                    posForZ = this.gameObject.transform.position;
                    posForZ.z = newZ;
                    this.gameObject.transform.position = posForZ;
                }
                this.gameObject.transform.Rotate(0, 0, 0);
            }
            else if (UserPrefs.currentCarCounter == 3)
            {
                // Same position as counter 1 in this slot; only the turn further down differs.
                float newX;
                Vector3 posForX;
                float newY;
                Vector3 posForY;
                float newZ;
                Vector3 posForZ;
                {
                    newX = -223.0759f;
                    posForX = this.gameObject.transform.position;
                    posForX.x = newX;
                    this.gameObject.transform.position = posForX;
                    newY = 0.3084972f;
                    posForY = this.gameObject.transform.position;
                    posForY.y = newY;
                    this.gameObject.transform.position = posForY;
                    newZ = -15.38418f;
                    posForZ = this.gameObject.transform.position;
                    posForZ.z = newZ;
                    this.gameObject.transform.position = posForZ;
                }
                // This 180 is the one value that sets slot 13's counter 3 apart from slot 12's.
                this.gameObject.transform.Rotate(0, 180, 0);
            }
            else if (UserPrefs.currentCarCounter == 4)
            {
                // Counter 4 is the same as counter 2, in this slot and in slot 12.
                float newX;
                Vector3 posForX;
                float newY;
                Vector3 posForY;
                float newZ;
                Vector3 posForZ;
                {
                    newX = -74.15112f;
                    posForX = this.gameObject.transform.position;
                    posForX.x = newX;
                    this.gameObject.transform.position = posForX;
                    newY = 0.3084972f;
                    posForY = this.gameObject.transform.position;
                    posForY.y = newY;
                    this.gameObject.transform.position = posForY;
                    newZ = -309.1321f;
                    posForZ = this.gameObject.transform.position;
                    posForZ.z = newZ;
                    this.gameObject.transform.position = posForZ;
                }
                this.gameObject.transform.Rotate(0, 0, 0);
            }
            else
            {
                // Counters 5 and up reach here and, like counter 3, turn 180 at the first point.
                float newX;
                Vector3 posForX;
                float newY;
                Vector3 posForY;
                float newZ;
                Vector3 posForZ;
                {
                    newX = -223.0759f;
                    posForX = this.gameObject.transform.position;
                    posForX.x = newX;
                    this.gameObject.transform.position = posForX;
                    newY = 0.3084972f;
                    posForY = this.gameObject.transform.position;
                    posForY.y = newY;
                    this.gameObject.transform.position = posForY;
                    newZ = -15.38418f;
                    posForZ = this.gameObject.transform.position;
                    posForZ.z = newZ;
                    this.gameObject.transform.position = posForZ;
                }
                this.gameObject.transform.Rotate(0, 180, 0);
            }
        }
        else if (UserPrefs.currentLevel % UserPrefs.levelsPerEpisode == 14)
        {
            // Slots 14 and 15 are identical: counters 1, 3 and the else case go to (127.2629,
            // -309.1321) with no turn, counters 2 and 4 to (338.6287, 0.7255017) turned 270. The
            // first point shares z -309.1321 with slot 12's second point, 201.41402 further along
            // x.
            if (UserPrefs.currentCarCounter == 1)
            {
                float newX;
                Vector3 posForX;
                float newY;
                Vector3 posForY;
                float newZ;
                Vector3 posForZ;
                {
                    // Trace for remainder 14 with counter 3: the tests for 1 and 2 fail, 3
                    // matches, and the car ends at (127.2629, 0.3084972, -309.1321) facing as it
                    // did before the call.
                    newX = 127.2629f;
                    posForX = this.gameObject.transform.position;
                    posForX.x = newX;
                    this.gameObject.transform.position = posForX;
                    newY = 0.3084972f;
                    posForY = this.gameObject.transform.position;
                    posForY.y = newY;
                    this.gameObject.transform.position = posForY;
                    newZ = -309.1321f;
                    posForZ = this.gameObject.transform.position;
                    posForZ.z = newZ;
                    this.gameObject.transform.position = posForZ;
                }
                this.gameObject.transform.Rotate(0, 0, 0);
            }
            else if (UserPrefs.currentCarCounter == 2)
            {
                // The counter 2 point is near slot 2's single point (338.9089, 0.7158718) but not
                // equal to it; both turn 270.
                float newX;
                Vector3 posForX;
                float newY;
                Vector3 posForY;
                float newZ;
                Vector3 posForZ;
                {
                    newX = 338.6287f;
                    posForX = this.gameObject.transform.position;
                    posForX.x = newX;
                    this.gameObject.transform.position = posForX;
                    newY = 0.3084972f;
                    posForY = this.gameObject.transform.position;
                    posForY.y = newY;
                    this.gameObject.transform.position = posForY;
                    newZ = 0.7255017f;
                    posForZ = this.gameObject.transform.position;
                    posForZ.z = newZ;
                    this.gameObject.transform.position = posForZ;
                }
                this.gameObject.transform.Rotate(0, 270, 0);
            }
            else if (UserPrefs.currentCarCounter == 3)
            {
                float newX;
                Vector3 posForX;
                float newY;
                Vector3 posForY;
                float newZ;
                Vector3 posForZ;
                {
                    newX = 127.2629f;
                    posForX = this.gameObject.transform.position;
                    posForX.x = newX;
                    this.gameObject.transform.position = posForX;
                    newY = 0.3084972f;
                    posForY = this.gameObject.transform.position;
                    posForY.y = newY;
                    this.gameObject.transform.position = posForY;
                    newZ = -309.1321f;
                    posForZ = this.gameObject.transform.position;
                    posForZ.z = newZ;
                    this.gameObject.transform.position = posForZ;
                }
                this.gameObject.transform.Rotate(0, 0, 0);
            }
            else if (UserPrefs.currentCarCounter == 4)
            {
                float newX;
                Vector3 posForX;
                float newY;
                Vector3 posForY;
                float newZ;
                Vector3 posForZ;
                {
                    newX = 338.6287f;
                    posForX = this.gameObject.transform.position;
                    posForX.x = newX;
                    this.gameObject.transform.position = posForX;
                    newY = 0.3084972f;
                    posForY = this.gameObject.transform.position;
                    posForY.y = newY;
                    this.gameObject.transform.position = posForY;
                    newZ = 0.7255017f;
                    posForZ = this.gameObject.transform.position;
                    posForZ.z = newZ;
                    this.gameObject.transform.position = posForZ;
                }
                this.gameObject.transform.Rotate(0, 270, 0);
            }
            else
            {
                // Else case of slot 14: counter 5, 0 and negatives go to the counter 1 point with
                // no turn.
                float newX;
                Vector3 posForX;
                float newY;
                Vector3 posForY;
                float newZ;
                Vector3 posForZ;
                {
                    newX = 127.2629f;
                    posForX = this.gameObject.transform.position;
                    posForX.x = newX;
                    this.gameObject.transform.position = posForX;
                    newY = 0.3084972f;
                    posForY = this.gameObject.transform.position;
                    posForY.y = newY;
                    this.gameObject.transform.position = posForY;
                    newZ = -309.1321f;
                    posForZ = this.gameObject.transform.position;
                    posForZ.z = newZ;
                    this.gameObject.transform.position = posForZ;
                }
                this.gameObject.transform.Rotate(0, 0, 0);
            }
        }
        else if (UserPrefs.currentLevel % UserPrefs.levelsPerEpisode == 15)
        {
            // Slot 15's table matches slot 14 value for value, so a remainder of 14 and one of 15
            // place any counter identically; for example counter 4 lands at (338.6287, 0.3084972,
            // 0.7255017) turned 270 in both.
            if (UserPrefs.currentCarCounter == 1)
            {
                float newX;
                Vector3 posForX;
                float newY;
                Vector3 posForY;
                float newZ;
                Vector3 posForZ;
                {
                    newX = 127.2629f;
                    posForX = this.gameObject.transform.position;
                    posForX.x = newX;
                    this.gameObject.transform.position = posForX;
                    newY = 0.3084972f;
                    posForY = this.gameObject.transform.position;
                    posForY.y = newY;
                    this.gameObject.transform.position = posForY;
                    newZ = -309.1321f;
                    posForZ = this.gameObject.transform.position;
                    posForZ.z = newZ;
                    this.gameObject.transform.position = posForZ;
                }
                this.gameObject.transform.Rotate(0, 0, 0);
            }
            else if (UserPrefs.currentCarCounter == 2)
            {
                float newX;
                Vector3 posForX;
                float newY;
                Vector3 posForY;
                float newZ;
                Vector3 posForZ;
                {
                    newX = 338.6287f;
                    posForX = this.gameObject.transform.position;
                    posForX.x = newX;
                    this.gameObject.transform.position = posForX;
                    newY = 0.3084972f;
                    posForY = this.gameObject.transform.position;
                    posForY.y = newY;
                    this.gameObject.transform.position = posForY;
                    newZ = 0.7255017f;
                    posForZ = this.gameObject.transform.position;
                    posForZ.z = newZ;
                    this.gameObject.transform.position = posForZ;
                }
                this.gameObject.transform.Rotate(0, 270, 0);
            }
            else if (UserPrefs.currentCarCounter == 3)
            {
                float newX;
                Vector3 posForX;
                float newY;
                Vector3 posForY;
                float newZ;
                Vector3 posForZ;
                {
                    newX = 127.2629f;
                    posForX = this.gameObject.transform.position;
                    posForX.x = newX;
                    this.gameObject.transform.position = posForX;
                    newY = 0.3084972f;
                    posForY = this.gameObject.transform.position;
                    posForY.y = newY;
                    this.gameObject.transform.position = posForY;
                    newZ = -309.1321f;
                    posForZ = this.gameObject.transform.position;
                    posForZ.z = newZ;
                    this.gameObject.transform.position = posForZ;
                }
                this.gameObject.transform.Rotate(0, 0, 0);
            }
            else if (UserPrefs.currentCarCounter == 4)
            {
                float newX;
                Vector3 posForX;
                float newY;
                Vector3 posForY;
                float newZ;
                Vector3 posForZ;
                {
                    newX = 338.6287f;
                    posForX = this.gameObject.transform.position;
                    posForX.x = newX;
                    this.gameObject.transform.position = posForX;
                    newY = 0.3084972f;
                    posForY = this.gameObject.transform.position;
                    posForY.y = newY;
                    this.gameObject.transform.position = posForY;
                    newZ = 0.7255017f;
                    posForZ = this.gameObject.transform.position;
                    posForZ.z = newZ;
                    this.gameObject.transform.position = posForZ;
                }
                this.gameObject.transform.Rotate(0, 270, 0);
            }
            else
            {
                float newX;
                Vector3 posForX;
                float newY;
                Vector3 posForY;
                float newZ;
                Vector3 posForZ;
                {
                    newX = 127.2629f;
                    posForX = this.gameObject.transform.position;
                    posForX.x = newX;
                    this.gameObject.transform.position = posForX;
                    newY = 0.3084972f;
                    posForY = this.gameObject.transform.position;
                    posForY.y = newY;
                    this.gameObject.transform.position = posForY;
                    newZ = -309.1321f;
                    posForZ = this.gameObject.transform.position;
                    posForZ.z = newZ;
                    this.gameObject.transform.position = posForZ;
                }
                this.gameObject.transform.Rotate(0, 0, 0);
            }
        }
        else if (UserPrefs.currentLevel % UserPrefs.levelsPerEpisode == 16)
        {
            // Slots 16 to 19 share one two-point table: counters 1, 3 and the else case go to
            // (111.029, 173.7526) turned 180, counters 2 and 4 to (-17.28724, -15.63688) turned
            // 90. Four slots therefore yield the same placement for any given counter.
            if (UserPrefs.currentCarCounter == 1)
            {
                float newX;
                Vector3 posForX;
                float newY;
                Vector3 posForY;
                float newZ;
                Vector3 posForZ;
                {
                    newX = 111.029f;
                    posForX = this.gameObject.transform.position;
                    posForX.x = newX;
                    this.gameObject.transform.position = posForX;
                    newY = 0.3084972f;
                    posForY = this.gameObject.transform.position;
                    posForY.y = newY;
                    this.gameObject.transform.position = posForY;
                    newZ = 173.7526f;
                    posForZ = this.gameObject.transform.position;
                    posForZ.z = newZ;
                    this.gameObject.transform.position = posForZ;
                }
                this.gameObject.transform.Rotate(0, 180, 0);
            }
            else if (UserPrefs.currentCarCounter == 2)
            {
                // Counter 2's z, -15.63688, is close to slot 12's first-point z of -15.38418 but
                // separate; the two points are 205.78866 apart in x.
                float newX;
                Vector3 posForX;
                float newY;
                Vector3 posForY;
                float newZ;
                Vector3 posForZ;
                {
                    newX = -17.28724f;
                    posForX = this.gameObject.transform.position;
                    posForX.x = newX;
                    this.gameObject.transform.position = posForX;
                    newY = 0.3084972f;
                    posForY = this.gameObject.transform.position;
                    posForY.y = newY;
                    this.gameObject.transform.position = posForY;
                    newZ = -15.63688f;
                    posForZ = this.gameObject.transform.position;
                    posForZ.z = newZ;
                    this.gameObject.transform.position = posForZ;
                }
                this.gameObject.transform.Rotate(0, 90, 0);
            }
            else if (UserPrefs.currentCarCounter == 3)
            {
                float newX;
                Vector3 posForX;
                float newY;
                Vector3 posForY;
                float newZ;
                Vector3 posForZ;
                {
                    newX = 111.029f;
                    posForX = this.gameObject.transform.position;
                    posForX.x = newX;
                    this.gameObject.transform.position = posForX;
                    newY = 0.3084972f;
                    posForY = this.gameObject.transform.position;
                    posForY.y = newY;
                    this.gameObject.transform.position = posForY;
                    newZ = 173.7526f;
                    posForZ = this.gameObject.transform.position;
                    posForZ.z = newZ;
                    this.gameObject.transform.position = posForZ;
                }
                this.gameObject.transform.Rotate(0, 180, 0);
            }
            else if (UserPrefs.currentCarCounter == 4)
            {
                float newX;
                Vector3 posForX;
                float newY;
                Vector3 posForY;
                float newZ;
                Vector3 posForZ;
                {
                    newX = -17.28724f;
                    posForX = this.gameObject.transform.position;
                    posForX.x = newX;
                    this.gameObject.transform.position = posForX;
                    newY = 0.3084972f;
                    posForY = this.gameObject.transform.position;
                    posForY.y = newY;
                    this.gameObject.transform.position = posForY;
                    newZ = -15.63688f;
                    posForZ = this.gameObject.transform.position;
                    posForZ.z = newZ;
                    this.gameObject.transform.position = posForZ;
                }
                this.gameObject.transform.Rotate(0, 90, 0);
            }
            else
            {
                float newX;
                Vector3 posForX;
                float newY;
                Vector3 posForY;
                float newZ;
                Vector3 posForZ;
                {
                    // Else of slot 16: counters 5 and up, 0 and negatives get the first car's
                    // point and turn.
                    newX = 111.029f;
                    posForX = this.gameObject.transform.position;
                    posForX.x = newX;
                    this.gameObject.transform.position = posForX;
                    newY = 0.3084972f;
                    posForY = this.gameObject.transform.position;
                    posForY.y = newY;
                    this.gameObject.transform.position = posForY;
                    newZ = 173.7526f;
                    posForZ = this.gameObject.transform.position;
                    posForZ.z = newZ;
                    this.gameObject.transform.position = posForZ;
                }
                this.gameObject.transform.Rotate(0, 180, 0);
            }
        }
        else if (UserPrefs.currentLevel % UserPrefs.levelsPerEpisode == 17)
        {
            // Same table as slot 16. Trace with a remainder of 17 and counter 2: the first test
            // fails, the second matches, and the car lands at (-17.28724, 0.3084972, -15.63688)
            // turned 90.
            if (UserPrefs.currentCarCounter == 1)
            {
                float newX;
                Vector3 posForX;
                float newY;
                Vector3 posForY;
                float newZ;
                Vector3 posForZ;
                {
                    newX = 111.029f;
                    posForX = this.gameObject.transform.position;
                    posForX.x = newX;
                    this.gameObject.transform.position = posForX;
                    newY = 0.3084972f;
                    posForY = this.gameObject.transform.position;
                    posForY.y = newY;
                    this.gameObject.transform.position = posForY;
                    newZ = 173.7526f;
                    posForZ = this.gameObject.transform.position;
                    posForZ.z = newZ;
                    this.gameObject.transform.position = posForZ;
                }
                this.gameObject.transform.Rotate(0, 180, 0);
            }
            else if (UserPrefs.currentCarCounter == 2)
            {
                float newX;
                Vector3 posForX;
                float newY;
                Vector3 posForY;
                float newZ;
                Vector3 posForZ;
                {
                    newX = -17.28724f;
                    posForX = this.gameObject.transform.position;
                    posForX.x = newX;
                    this.gameObject.transform.position = posForX;
                    newY = 0.3084972f;
                    posForY = this.gameObject.transform.position;
                    posForY.y = newY;
                    this.gameObject.transform.position = posForY;
                    newZ = -15.63688f;
                    posForZ = this.gameObject.transform.position;
                    posForZ.z = newZ;
                    this.gameObject.transform.position = posForZ;
                }
                this.gameObject.transform.Rotate(0, 90, 0);
            }
            else if (UserPrefs.currentCarCounter == 3)
            {
                float newX;
                Vector3 posForX;
                float newY;
                Vector3 posForY;
                float newZ;
                Vector3 posForZ;
                {
                    newX = 111.029f;
                    posForX = this.gameObject.transform.position;
                    posForX.x = newX;
                    this.gameObject.transform.position = posForX;
                    newY = 0.3084972f;
                    posForY = this.gameObject.transform.position;
                    posForY.y = newY;
                    this.gameObject.transform.position = posForY;
                    newZ = 173.7526f;
                    posForZ = this.gameObject.transform.position;
                    posForZ.z = newZ;
                    this.gameObject.transform.position = posForZ;
                }
                this.gameObject.transform.Rotate(0, 180, 0);
            }
            else if (UserPrefs.currentCarCounter == 4)
            {
                float newX;
                Vector3 posForX;
                float newY;
                Vector3 posForY;
                float newZ;
                Vector3 posForZ;
                {
                    newX = -17.28724f;
                    posForX = this.gameObject.transform.position;
                    posForX.x = newX;
                    this.gameObject.transform.position = posForX;
                    newY = 0.3084972f;
                    posForY = this.gameObject.transform.position;
                    posForY.y = newY;
                    this.gameObject.transform.position = posForY;
                    newZ = -15.63688f;
                    posForZ = this.gameObject.transform.position;
                    posForZ.z = newZ;
                    this.gameObject.transform.position = posForZ;
                }
                this.gameObject.transform.Rotate(0, 90, 0);
            }
            else
            {
                float newX;
                Vector3 posForX;
                float newY;
                Vector3 posForY;
                float newZ;
                Vector3 posForZ;
                {
                    newX = 111.029f;
                    posForX = this.gameObject.transform.position;
                    posForX.x = newX;
                    this.gameObject.transform.position = posForX;
                    newY = 0.3084972f;
                    posForY = this.gameObject.transform.position;
                    posForY.y = newY;
                    this.gameObject.transform.position = posForY;
                    newZ = 173.7526f;
                    posForZ = this.gameObject.transform.position;
                    posForZ.z = newZ;
                    this.gameObject.transform.position = posForZ;
                }
                this.gameObject.transform.Rotate(0, 180, 0);
            }
        }
        else if (UserPrefs.currentLevel % UserPrefs.levelsPerEpisode == 18)
        {
            // Slot 18, again the slot 16 table; a counter of 6 fails all four tests and gets the
            // else point (111.029, 173.7526) turned 180, the same spot as counters 1, 3 and 5.
            if (UserPrefs.currentCarCounter == 1)
            {
                float newX;
                Vector3 posForX;
                float newY;
                Vector3 posForY;
                float newZ;
                Vector3 posForZ;
                {
                    newX = 111.029f;
                    posForX = this.gameObject.transform.position;
                    posForX.x = newX;
                    this.gameObject.transform.position = posForX;
                    newY = 0.3084972f;
                    posForY = this.gameObject.transform.position;
                    posForY.y = newY;
                    this.gameObject.transform.position = posForY;
                    newZ = 173.7526f;
                    posForZ = this.gameObject.transform.position;
                    posForZ.z = newZ;
                    this.gameObject.transform.position = posForZ;
                }
                this.gameObject.transform.Rotate(0, 180, 0);
            }
            else if (UserPrefs.currentCarCounter == 2)
            {
                float newX;
                Vector3 posForX;
                float newY;
                Vector3 posForY;
                float newZ;
                Vector3 posForZ;
                {
                    newX = -17.28724f;
                    posForX = this.gameObject.transform.position;
                    posForX.x = newX;
                    this.gameObject.transform.position = posForX;
                    newY = 0.3084972f;
                    posForY = this.gameObject.transform.position;
                    posForY.y = newY;
                    this.gameObject.transform.position = posForY;
                    newZ = -15.63688f;
                    posForZ = this.gameObject.transform.position;
                    posForZ.z = newZ;
                    this.gameObject.transform.position = posForZ;
                }
                this.gameObject.transform.Rotate(0, 90, 0);
            }
            else if (UserPrefs.currentCarCounter == 3)
            {
                float newX;
                Vector3 posForX;
                float newY;
                Vector3 posForY;
                float newZ;
                Vector3 posForZ;
                {
                    newX = 111.029f;
                    posForX = this.gameObject.transform.position;
                    posForX.x = newX;
                    this.gameObject.transform.position = posForX;
                    newY = 0.3084972f;
                    posForY = this.gameObject.transform.position;
                    posForY.y = newY;
                    this.gameObject.transform.position = posForY;
                    newZ = 173.7526f;
                    posForZ = this.gameObject.transform.position;
                    posForZ.z = newZ;
                    this.gameObject.transform.position = posForZ;
                }
                this.gameObject.transform.Rotate(0, 180, 0);
            }
            else if (UserPrefs.currentCarCounter == 4)
            {
                float newX;
                Vector3 posForX;
                float newY;
                Vector3 posForY;
                float newZ;
                Vector3 posForZ;
                {
                    newX = -17.28724f;
                    posForX = this.gameObject.transform.position;
                    posForX.x = newX;
                    this.gameObject.transform.position = posForX;
                    newY = 0.3084972f;
                    posForY = this.gameObject.transform.position;
                    posForY.y = newY;
                    this.gameObject.transform.position = posForY;
                    newZ = -15.63688f;
                    posForZ = this.gameObject.transform.position;
                    posForZ.z = newZ;
                    this.gameObject.transform.position = posForZ;
                }
                this.gameObject.transform.Rotate(0, 90, 0);
            }
            else
            {
                float newX;
                Vector3 posForX;
                float newY;
                Vector3 posForY;
                float newZ;
                Vector3 posForZ;
                {
                    newX = 111.029f;
                    posForX = this.gameObject.transform.position;
                    posForX.x = newX;
                    this.gameObject.transform.position = posForX;
                    newY = 0.3084972f;
                    posForY = this.gameObject.transform.position;
                    posForY.y = newY;
                    this.gameObject.transform.position = posForY;
                    newZ = 173.7526f;
                    posForZ = this.gameObject.transform.position;
                    posForZ.z = newZ;
                    this.gameObject.transform.position = posForZ;
                }
                this.gameObject.transform.Rotate(0, 180, 0);
            }
        }
        else if (UserPrefs.currentLevel % UserPrefs.levelsPerEpisode == 19)
        {
            // Slot 19 is the last user of the two-point table; from slot 20 on a set of five
            // points is used instead.
            if (UserPrefs.currentCarCounter == 1)
            {
                float newX;
                Vector3 posForX;
                float newY;
                Vector3 posForY;
                float newZ;
                Vector3 posForZ;
                {
                    newX = 111.029f;
                    posForX = this.gameObject.transform.position;
                    posForX.x = newX;
                    this.gameObject.transform.position = posForX;
                    newY = 0.3084972f;
                    posForY = this.gameObject.transform.position;
                    posForY.y = newY;
                    this.gameObject.transform.position = posForY;
                    newZ = 173.7526f;
                    posForZ = this.gameObject.transform.position;
                    posForZ.z = newZ;
                    this.gameObject.transform.position = posForZ;
                }
                this.gameObject.transform.Rotate(0, 180, 0);
            }
            else if (UserPrefs.currentCarCounter == 2)
            {
                float newX;
                Vector3 posForX;
                float newY;
                Vector3 posForY;
                float newZ;
                Vector3 posForZ;
                {
                    newX = -17.28724f;
                    posForX = this.gameObject.transform.position;
                    posForX.x = newX;
                    this.gameObject.transform.position = posForX;
                    newY = 0.3084972f;
                    posForY = this.gameObject.transform.position;
                    posForY.y = newY;
                    this.gameObject.transform.position = posForY;
                    newZ = -15.63688f;
                    posForZ = this.gameObject.transform.position;
                    posForZ.z = newZ;
                    this.gameObject.transform.position = posForZ;
                }
                this.gameObject.transform.Rotate(0, 90, 0);
            }
            else if (UserPrefs.currentCarCounter == 3)
            {
                float newX;
                Vector3 posForX;
                float newY;
                Vector3 posForY;
                float newZ;
                Vector3 posForZ;
                {
                    newX = 111.029f;
                    posForX = this.gameObject.transform.position;
                    posForX.x = newX;
                    this.gameObject.transform.position = posForX;
                    newY = 0.3084972f;
                    posForY = this.gameObject.transform.position;
                    posForY.y = newY;
                    this.gameObject.transform.position = posForY;
                    newZ = 173.7526f;
                    posForZ = this.gameObject.transform.position;
                    posForZ.z = newZ;
                    this.gameObject.transform.position = posForZ;
                }
                this.gameObject.transform.Rotate(0, 180, 0);
            }
            else if (UserPrefs.currentCarCounter == 4)
            {
                float newX;
                Vector3 posForX;
                float newY;
                Vector3 posForY;
                float newZ;
                Vector3 posForZ;
                {
                    newX = -17.28724f;
                    posForX = this.gameObject.transform.position;
                    posForX.x = newX;
                    this.gameObject.transform.position = posForX;
                    newY = 0.3084972f;
                    posForY = this.gameObject.transform.position;
                    posForY.y = newY;
                    this.gameObject.transform.position = posForY;
                    newZ = -15.63688f;
                    posForZ = this.gameObject.transform.position;
                    posForZ.z = newZ;
                    this.gameObject.transform.position = posForZ;
                }
                this.gameObject.transform.Rotate(0, 90, 0);
            }
            else
            {
                float newX;
                Vector3 posForX;
                float newY;
                Vector3 posForY;
                float newZ;
                Vector3 posForZ;
                {
                    newX = 111.029f;
                    posForX = this.gameObject.transform.position;
                    posForX.x = newX;
                    this.gameObject.transform.position = posForX;
                    newY = 0.3084972f;
                    posForY = this.gameObject.transform.position;
                    posForY.y = newY;
                    this.gameObject.transform.position = posForY;
                    newZ = 173.7526f;
                    posForZ = this.gameObject.transform.position;
                    posForZ.z = newZ;
                    this.gameObject.transform.position = posForZ;
                }
                this.gameObject.transform.Rotate(0, 180, 0);
            }
        }
        else if (UserPrefs.currentLevel % UserPrefs.levelsPerEpisode == 20)
        {
            // Slots 20 to 23 and the closing fallback draw on the same five points, each used once
            // per slot across counters 1 to 4 and the else case, so the first five cars of such a
            // level get five different spots. By x: P1 -89.83176 and P2 110.1924, both z 419.6219
            // turned 180; P3 -209.7054, z 257.9436 turned 90; P4 310.7276, z 274.561 turned 270;
            // P5 -28.48219, z 266.0972 turned 90. Slot 20 hands them out in order, P1 to P5.
            if (UserPrefs.currentCarCounter == 1)
            {
                float newX;
                Vector3 posForX;
                float newY;
                Vector3 posForY;
                float newZ;
                Vector3 posForZ;
                {
                    newX = -89.83176f;
                    posForX = this.gameObject.transform.position;
                    posForX.x = newX;
                    this.gameObject.transform.position = posForX;
                    newY = 0.3084972f;
                    posForY = this.gameObject.transform.position;
                    posForY.y = newY;
                    this.gameObject.transform.position = posForY;
                    newZ = 419.6219f;
                    posForZ = this.gameObject.transform.position;
                    posForZ.z = newZ;
                    this.gameObject.transform.position = posForZ;
                }
                this.gameObject.transform.Rotate(0, 180, 0);
            }
            else if (UserPrefs.currentCarCounter == 2)
            {
                // Counter 2 gets P2, with the same z and turn as counter 1 and 200.02416 further
                // along x.
                float newX;
                Vector3 posForX;
                float newY;
                Vector3 posForY;
                float newZ;
                Vector3 posForZ;
                {
                    newX = 110.1924f;
                    posForX = this.gameObject.transform.position;
                    posForX.x = newX;
                    this.gameObject.transform.position = posForX;
                    newY = 0.3084972f;
                    posForY = this.gameObject.transform.position;
                    posForY.y = newY;
                    this.gameObject.transform.position = posForY;
                    newZ = 419.6219f;
                    posForZ = this.gameObject.transform.position;
                    posForZ.z = newZ;
                    this.gameObject.transform.position = posForZ;
                }
                this.gameObject.transform.Rotate(0, 180, 0);
            }
            else if (UserPrefs.currentCarCounter == 3)
            {
                // Counter 3 gets P3; its 90 turn differs from the 180 of the first two cars.
                float newX;
                Vector3 posForX;
                float newY;
                Vector3 posForY;
                float newZ;
                Vector3 posForZ;
                {
                    newX = -209.7054f;
                    posForX = this.gameObject.transform.position;
                    posForX.x = newX;
                    this.gameObject.transform.position = posForX;
                    newY = 0.3084972f;
                    posForY = this.gameObject.transform.position;
                    posForY.y = newY;
                    this.gameObject.transform.position = posForY;
                    // P3's z 257.9436 is within a unit of slot 5 and 6's else z, 258.2004, while
                    // the x values differ by 19.2127.
                    newZ = 257.9436f;
                    posForZ = this.gameObject.transform.position;
                    posForZ.z = newZ;
                    this.gameObject.transform.position = posForZ;
                }
                this.gameObject.transform.Rotate(0, 90, 0);
            }
            else if (UserPrefs.currentCarCounter == 4)
            {
                // Counter 4 gets P4, the only point of the five turned 270 and the only point in
                // the method with z 274.561.
                float newX;
                Vector3 posForX;
                float newY;
                Vector3 posForY;
                float newZ;
                Vector3 posForZ;
                {
                    newX = 310.7276f;
                    posForX = this.gameObject.transform.position;
                    posForX.x = newX;
                    this.gameObject.transform.position = posForX;
                    newY = 0.3084972f;
                    posForY = this.gameObject.transform.position;
                    posForY.y = newY;
                    this.gameObject.transform.position = posForY;
                    newZ = 274.561f;
                    posForZ = this.gameObject.transform.position;
                    posForZ.z = newZ;
                    this.gameObject.transform.position = posForZ;
                }
                this.gameObject.transform.Rotate(0, 270, 0);
            }
            else
            {
                // The else case gives P5, so counters 5 and above, 0 and negatives all share it; a
                // sixth car would land on the fifth car's spot.
                float newX;
                Vector3 posForX;
                float newY;
                Vector3 posForY;
                float newZ;
                Vector3 posForZ;
                {
                    newX = -28.48219f;
                    posForX = this.gameObject.transform.position;
                    posForX.x = newX;
                    this.gameObject.transform.position = posForX;
                    newY = 0.3084972f;
                    posForY = this.gameObject.transform.position;
                    posForY.y = newY;
                    this.gameObject.transform.position = posForY;
                    newZ = 266.0972f;
                    posForZ = this.gameObject.transform.position;
                    posForZ.z = newZ;
                    this.gameObject.transform.position = posForZ;
                }
                this.gameObject.transform.Rotate(0, 90, 0);
            }
        }
        else if (UserPrefs.currentLevel % UserPrefs.levelsPerEpisode == 21)
        {
            // Slot 21 order: counter 1 P4, 2 P3, 3 P2, 4 P1, else P5, which reverses slot 20's
            // first four while keeping P5 last.
            if (UserPrefs.currentCarCounter == 1)
            {
                float newX;
                Vector3 posForX;
                float newY;
                Vector3 posForY;
                float newZ;
                Vector3 posForZ;
                {
                    // Trace for remainder 21 with counter 1: the first test matches, so the car
                    // gets P4 and turns 270, whereas the same counter in slot 20 gets P1 turned
                    // 180.
                    newX = 310.7276f;
                    posForX = this.gameObject.transform.position;
                    posForX.x = newX;
                    this.gameObject.transform.position = posForX;
                    newY = 0.3084972f;
                    posForY = this.gameObject.transform.position;
                    posForY.y = newY;
                    this.gameObject.transform.position = posForY;
                    newZ = 274.561f;
                    posForZ = this.gameObject.transform.position;
                    posForZ.z = newZ;
                    this.gameObject.transform.position = posForZ;
                }
                this.gameObject.transform.Rotate(0, 270, 0);
            }
            else if (UserPrefs.currentCarCounter == 2)
            {
                float newX;
                Vector3 posForX;
                float newY;
                Vector3 posForY;
                float newZ;
                Vector3 posForZ;
                {
                    newX = -209.7054f;
                    posForX = this.gameObject.transform.position;
                    posForX.x = newX;
                    this.gameObject.transform.position = posForX;
                    newY = 0.3084972f;
                    posForY = this.gameObject.transform.position;
                    posForY.y = newY;
                    this.gameObject.transform.position = posForY;
                    newZ = 257.9436f;
                    posForZ = this.gameObject.transform.position;
                    posForZ.z = newZ;
                    this.gameObject.transform.position = posForZ;
                }
                this.gameObject.transform.Rotate(0, 90, 0);
            }
            else if (UserPrefs.currentCarCounter == 3)
            {
                float newX;
                Vector3 posForX;
                float newY;
                Vector3 posForY;
                float newZ;
                Vector3 posForZ;
                {
                    newX = 110.1924f;
                    posForX = this.gameObject.transform.position;
                    posForX.x = newX;
                    this.gameObject.transform.position = posForX;
                    newY = 0.3084972f;
                    posForY = this.gameObject.transform.position;
                    posForY.y = newY;
                    this.gameObject.transform.position = posForY;
                    newZ = 419.6219f;
                    posForZ = this.gameObject.transform.position;
                    posForZ.z = newZ;
                    this.gameObject.transform.position = posForZ;
                }
                this.gameObject.transform.Rotate(0, 180, 0);
            }
            else if (UserPrefs.currentCarCounter == 4)
            {
                float newX;
                Vector3 posForX;
                float newY;
                Vector3 posForY;
                float newZ;
                Vector3 posForZ;
                {
                    newX = -89.83176f;
                    posForX = this.gameObject.transform.position;
                    posForX.x = newX;
                    this.gameObject.transform.position = posForX;
                    newY = 0.3084972f;
                    posForY = this.gameObject.transform.position;
                    posForY.y = newY;
                    this.gameObject.transform.position = posForY;
                    newZ = 419.6219f;
                    posForZ = this.gameObject.transform.position;
                    posForZ.z = newZ;
                    this.gameObject.transform.position = posForZ;
                }
                this.gameObject.transform.Rotate(0, 180, 0);
            }
            else
            {
                float newX;
                Vector3 posForX;
                float newY;
                Vector3 posForY;
                float newZ;
                Vector3 posForZ;
                {
                    newX = -28.48219f;
                    posForX = this.gameObject.transform.position;
                    posForX.x = newX;
                    this.gameObject.transform.position = posForX;
                    newY = 0.3084972f;
                    posForY = this.gameObject.transform.position;
                    posForY.y = newY;
                    this.gameObject.transform.position = posForY;
                    newZ = 266.0972f;
                    posForZ = this.gameObject.transform.position;
                    posForZ.z = newZ;
                    this.gameObject.transform.position = posForZ;
                }
                this.gameObject.transform.Rotate(0, 90, 0);
            }
        }
        else if (UserPrefs.currentLevel % UserPrefs.levelsPerEpisode == 22)
        {
            // Slot 22 order: counter 1 P3, 2 P4, 3 P1, 4 P2, else P5, swapping slot 20's first
            // pair of points with its second pair.
            if (UserPrefs.currentCarCounter == 1)
            {
                float newX;
                Vector3 posForX;
                float newY;
                Vector3 posForY;
                float newZ;
                Vector3 posForZ;
                {
                    newX = -209.7054f;
                    posForX = this.gameObject.transform.position;
                    posForX.x = newX;
                    this.gameObject.transform.position = posForX;
                    newY = 0.3084972f;
                    posForY = this.gameObject.transform.position;
                    posForY.y = newY;
                    this.gameObject.transform.position = posForY;
                    newZ = 257.9436f;
                    posForZ = this.gameObject.transform.position;
                    posForZ.z = newZ;
                    this.gameObject.transform.position = posForZ;
                }
                this.gameObject.transform.Rotate(0, 90, 0);
            }
            else if (UserPrefs.currentCarCounter == 2)
            {
                float newX;
                Vector3 posForX;
                float newY;
                Vector3 posForY;
                float newZ;
                Vector3 posForZ;
                {
                    newX = 310.7276f;
                    posForX = this.gameObject.transform.position;
                    posForX.x = newX;
                    this.gameObject.transform.position = posForX;
                    newY = 0.3084972f;
                    posForY = this.gameObject.transform.position;
                    posForY.y = newY;
                    this.gameObject.transform.position = posForY;
                    newZ = 274.561f;
                    posForZ = this.gameObject.transform.position;
                    posForZ.z = newZ;
                    this.gameObject.transform.position = posForZ;
                }
                this.gameObject.transform.Rotate(0, 270, 0);
            }
            else if (UserPrefs.currentCarCounter == 3)
            {
                float newX;
                Vector3 posForX;
                float newY;
                Vector3 posForY;
                float newZ;
                Vector3 posForZ;
                {
                    newX = -89.83176f;
                    posForX = this.gameObject.transform.position;
                    posForX.x = newX;
                    this.gameObject.transform.position = posForX;
                    newY = 0.3084972f;
                    posForY = this.gameObject.transform.position;
                    posForY.y = newY;
                    this.gameObject.transform.position = posForY;
                    newZ = 419.6219f;
                    posForZ = this.gameObject.transform.position;
                    posForZ.z = newZ;
                    this.gameObject.transform.position = posForZ;
                }
                this.gameObject.transform.Rotate(0, 180, 0);
            }
            else if (UserPrefs.currentCarCounter == 4)
            {
                float newX;
                Vector3 posForX;
                float newY;
                Vector3 posForY;
                float newZ;
                Vector3 posForZ;
                {
                    newX = 110.1924f;
                    posForX = this.gameObject.transform.position;
                    posForX.x = newX;
                    this.gameObject.transform.position = posForX;
                    newY = 0.3084972f;
                    posForY = this.gameObject.transform.position;
                    posForY.y = newY;
                    this.gameObject.transform.position = posForY;
                    newZ = 419.6219f;
                    posForZ = this.gameObject.transform.position;
                    posForZ.z = newZ;
                    this.gameObject.transform.position = posForZ;
                }
                this.gameObject.transform.Rotate(0, 180, 0);
            }
            else
            {
                float newX;
                Vector3 posForX;
                float newY;
                Vector3 posForY;
                float newZ;
                Vector3 posForZ;
                {
                    newX = -28.48219f;
                    posForX = this.gameObject.transform.position;
                    posForX.x = newX;
                    this.gameObject.transform.position = posForX;
                    newY = 0.3084972f;
                    posForY = this.gameObject.transform.position;
                    posForY.y = newY;
                    this.gameObject.transform.position = posForY;
                    newZ = 266.0972f;
                    posForZ = this.gameObject.transform.position;
                    posForZ.z = newZ;
                    this.gameObject.transform.position = posForZ;
                }
                this.gameObject.transform.Rotate(0, 90, 0);
            }
        }
        else if (UserPrefs.currentLevel % UserPrefs.levelsPerEpisode == 23)
        {
            // Slot 23 order: counter 1 P2, 2 P1, 3 P5, 4 P4, else P3; unlike slots 20 to 22, P5
            // goes to a listed counter rather than to the else case.
            if (UserPrefs.currentCarCounter == 1)
            {
                float newX;
                Vector3 posForX;
                float newY;
                Vector3 posForY;
                float newZ;
                Vector3 posForZ;
                {
                    newX = 110.1924f;
                    posForX = this.gameObject.transform.position;
                    posForX.x = newX;
                    this.gameObject.transform.position = posForX;
                    newY = 0.3084972f;
                    posForY = this.gameObject.transform.position;
                    posForY.y = newY;
                    this.gameObject.transform.position = posForY;
                    newZ = 419.6219f;
                    posForZ = this.gameObject.transform.position;
                    posForZ.z = newZ;
                    this.gameObject.transform.position = posForZ;
                }
                this.gameObject.transform.Rotate(0, 180, 0);
            }
            else if (UserPrefs.currentCarCounter == 2)
            {
                float newX;
                Vector3 posForX;
                float newY;
                Vector3 posForY;
                float newZ;
                Vector3 posForZ;
                {
                    newX = -89.83176f;
                    posForX = this.gameObject.transform.position;
                    posForX.x = newX;
                    this.gameObject.transform.position = posForX;
                    newY = 0.3084972f;
                    posForY = this.gameObject.transform.position;
                    posForY.y = newY;
                    this.gameObject.transform.position = posForY;
                    newZ = 419.6219f;
                    posForZ = this.gameObject.transform.position;
                    posForZ.z = newZ;
                    this.gameObject.transform.position = posForZ;
                }
                this.gameObject.transform.Rotate(0, 180, 0);
            }
            else if (UserPrefs.currentCarCounter == 3)
            {
                float newX;
                Vector3 posForX;
                float newY;
                Vector3 posForY;
                float newZ;
                Vector3 posForZ;
                {
                    // Counter 3 gets P5 here, so a third car in slot 23 faces the same way as a
                    // third car in slot 20, which gets P3, both turned 90.
                    newX = -28.48219f;
                    posForX = this.gameObject.transform.position;
                    posForX.x = newX;
                    this.gameObject.transform.position = posForX;
                    newY = 0.3084972f;
                    posForY = this.gameObject.transform.position;
                    posForY.y = newY;
                    this.gameObject.transform.position = posForY;
                    newZ = 266.0972f;
                    posForZ = this.gameObject.transform.position;
                    posForZ.z = newZ;
                    this.gameObject.transform.position = posForZ;
                }
                this.gameObject.transform.Rotate(0, 90, 0);
            }
            else if (UserPrefs.currentCarCounter == 4)
            {
                float newX;
                Vector3 posForX;
                float newY;
                Vector3 posForY;
                float newZ;
                Vector3 posForZ;
                {
                    newX = 310.7276f;
                    posForX = this.gameObject.transform.position;
                    posForX.x = newX;
                    this.gameObject.transform.position = posForX;
                    newY = 0.3084972f;
                    posForY = this.gameObject.transform.position;
                    posForY.y = newY;
                    this.gameObject.transform.position = posForY;
                    newZ = 274.561f;
                    posForZ = this.gameObject.transform.position;
                    posForZ.z = newZ;
                    this.gameObject.transform.position = posForZ;
                }
                this.gameObject.transform.Rotate(0, 270, 0);
            }
            else
            {
                float newX;
                Vector3 posForX;
                float newY;
                Vector3 posForY;
                float newZ;
                Vector3 posForZ;
                {
                    newX = -209.7054f;
                    posForX = this.gameObject.transform.position;
                    posForX.x = newX;
                    this.gameObject.transform.position = posForX;
                    newY = 0.3084972f;
                    posForY = this.gameObject.transform.position;
                    posForY.y = newY;
                    this.gameObject.transform.position = posForY;
                    newZ = 257.9436f;
                    posForZ = this.gameObject.transform.position;
                    posForZ.z = newZ;
                    this.gameObject.transform.position = posForZ;
                }
                this.gameObject.transform.Rotate(0, 90, 0);
            }
        }
        else if (UserPrefs.currentCarCounter == 1)
        {
            // Reached when the remainder is not 1 to 23, for example 0 when currentLevel is
            // levelsPerEpisode or any multiple of it. Slots numbered at or above levelsPerEpisode
            // never match, because a remainder is always smaller in size than the divisor. The
            // counter alone picks among the five points: 1 P5, 2 P3, 3 P2, 4 P1, else P4.
            float newX;
            Vector3 posForX;
            float newY;
            Vector3 posForY;
            float newZ;
            Vector3 posForZ;
            {
                newX = -28.48219f;
                posForX = this.gameObject.transform.position;
                posForX.x = newX;
                this.gameObject.transform.position = posForX;
                newY = 0.3084972f;
                posForY = this.gameObject.transform.position;
                posForY.y = newY;
                this.gameObject.transform.position = posForY;
                newZ = 266.0972f;
                posForZ = this.gameObject.transform.position;
                posForZ.z = newZ;
                this.gameObject.transform.position = posForZ;
            }
            this.gameObject.transform.Rotate(0, 90, 0);
        }
        else if (UserPrefs.currentCarCounter == 2)
        {
            // Counters 1 and 2 both turn 90 here, so when they start alike they face the same way
            // from points 181.22321 apart in x.
            float newX;
            Vector3 posForX;
            float newY;
            Vector3 posForY;
            float newZ;
            Vector3 posForZ;
            {
                newX = -209.7054f;
                posForX = this.gameObject.transform.position;
                posForX.x = newX;
                this.gameObject.transform.position = posForX;
                newY = 0.3084972f;
                posForY = this.gameObject.transform.position;
                posForY.y = newY;
                this.gameObject.transform.position = posForY;
                newZ = 257.9436f;
                posForZ = this.gameObject.transform.position;
                posForZ.z = newZ;
                this.gameObject.transform.position = posForZ;
            }
            this.gameObject.transform.Rotate(0, 90, 0);
        }
        else if (UserPrefs.currentCarCounter == 3)
        {
            // Counter 3 gets P2, the first 180 turn in the fallback chain.
            float newX;
            Vector3 posForX;
            float newY;
            Vector3 posForY;
            float newZ;
            Vector3 posForZ;
            {
                newX = 110.1924f;
                posForX = this.gameObject.transform.position;
                posForX.x = newX;
                this.gameObject.transform.position = posForX;
                newY = 0.3084972f;
                posForY = this.gameObject.transform.position;
                posForY.y = newY;
                this.gameObject.transform.position = posForY;
                newZ = 419.6219f;
                posForZ = this.gameObject.transform.position;
                posForZ.z = newZ;
                this.gameObject.transform.position = posForZ;
            }
            this.gameObject.transform.Rotate(0, 180, 0);
        }
        else if (UserPrefs.currentCarCounter == 4)
        {
            // Counter 4 gets P1, on the same z 419.6219 as counter 3's point and 200.02416 from it
            // along x.
            float newX;
            Vector3 posForX;
            float newY;
            Vector3 posForY;
            float newZ;
            Vector3 posForZ;
            {
                newX = -89.83176f;
                posForX = this.gameObject.transform.position;
                posForX.x = newX;
                this.gameObject.transform.position = posForX;
                newY = 0.3084972f;
                posForY = this.gameObject.transform.position;
                posForY.y = newY;
                this.gameObject.transform.position = posForY;
                newZ = 419.6219f;
                posForZ = this.gameObject.transform.position;
                posForZ.z = newZ;
                this.gameObject.transform.position = posForZ;
            }
            this.gameObject.transform.Rotate(0, 180, 0);
        }
        else
        {
            // Counters 5 and up, 0 and negatives land on P4 with a 270 turn, so a sixth car reuses
            // the fifth car's spot and heading.
            float newX;
            Vector3 posForX;
            float newY;
            Vector3 posForY;
            float newZ;
            Vector3 posForZ;
            {
                newX = 310.7276f;
                posForX = this.gameObject.transform.position;
                posForX.x = newX;
                this.gameObject.transform.position = posForX;
                newY = 0.3084972f;
                posForY = this.gameObject.transform.position;
                posForY.y = newY;
                this.gameObject.transform.position = posForY;
                newZ = 274.561f;
                posForZ = this.gameObject.transform.position;
                posForZ.z = newZ;
                this.gameObject.transform.position = posForZ;
            }
            // As in every branch, the turn follows the position writes; doing it first would give
            // the same result, because Rotate turns the object about its own pivot and the
            // position writes are absolute.
            this.gameObject.transform.Rotate(0, 270, 0);
        }
    }
}
