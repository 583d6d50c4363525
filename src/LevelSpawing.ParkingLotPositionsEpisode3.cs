/*
 * Moves the parkingLot transform to a fixed spot for the third episode's levels. The spot is
 * chosen from two saved values: the level's position within its episode and the index of the car
 * now in play. A chain of remainder tests picks one of 24 level groups, 1 through 23 plus a
 * catch-all. Inside each group, equality tests on UserPrefs.currentCarCounter pick a spot, whose
 * three world coordinates are written one at a time before a relative Rotate or a write to the
 * rotation's y component. The method reads UserPrefs but never writes it, so callers must update
 * both values before calling.
 */
using UnityEngine;

public partial class LevelSpawing : MonoBehaviour
{

	/// <summary>
	/// Places parkingLot for the current level of episode 3 and the car now being driven, then
	/// logs the level index. The level index is UserPrefs.currentLevel %
	/// UserPrefs.levelsPerEpisode. The car index is UserPrefs.currentCarCounter. Each branch writes
	/// x, y and z as absolute world coordinates, so the earlier position never carries over.
	/// Rotation works differently: most branches call Rotate, which turns the lot relative to its
	/// current orientation. The final facing therefore depends on how the lot was rotated before
	/// this call, and calling the method twice can add up turns.
	/// </summary>
	public virtual void setParkingLotPositionsForEpisode3 ()
	{
		// The remainder is recomputed in each else-if test rather than stored once. For example,
		// if currentLevel were 27 and levelsPerEpisode 24, the tests for 1 and 2 fail and the test
		// for 3 matches. Any remainder not in 1 through 23, including 0, fails every test and
		// reaches the final else block.
		if (UserPrefs.currentLevel % UserPrefs.levelsPerEpisode == 1) {
			// Levels 1 and 2 handle only the first car. There is no else here, so with any other
			// currentCarCounter the lot keeps its previous position and rotation, and only the log
			// line at the end runs.
			if (UserPrefs.currentCarCounter == 1) {
				// Transform.position returns a Vector3 copy, so a single component can't be
				// assigned on the property itself. Each axis is read into a local, changed and
				// written back, which makes three separate position sets on the transform for
				// every spot.
				var _perf5180 = parkingLot.position;
				_perf5180.x = 106.9152f;
				parkingLot.position = _perf5180;
				var _perf5181 = parkingLot.position;
				_perf5181.y = 0.4f;
				parkingLot.position = _perf5181;
				var _perf5182 = parkingLot.position;
				_perf5182.z = -103.4904f;
				parkingLot.position = _perf5182;
				// Rotate with all angles zero adds no turn, so this branch leaves the lot's facing
				// exactly as earlier calls left it.
				parkingLot.Rotate (0, 0, 0);
			}
		
		} else if (UserPrefs.currentLevel % UserPrefs.levelsPerEpisode == 2) {
			// Level 2's first car uses the same coordinates and rotation as level 1's first car.
			// They are separate literals, so changing one level does not change the other.
			if (UserPrefs.currentCarCounter == 1) {
				var _perf5183 = parkingLot.position;
				_perf5183.x = 106.9152f;
				parkingLot.position = _perf5183;
				var _perf5184 = parkingLot.position;
				_perf5184.y = 0.4f;
				parkingLot.position = _perf5184;
				var _perf5185 = parkingLot.position;
				_perf5185.z = -103.4904f;
				parkingLot.position = _perf5185;
				// As in level 1, no else follows, so cars after the first leave the lot untouched
				// in level 2.
				parkingLot.Rotate (0, 0, 0);
			}
		
		} else if (UserPrefs.currentLevel % UserPrefs.levelsPerEpisode == 3) {
			// Level 3 is the first group with an else for cars other than the first. That else
			// covers counter 0, 2 and anything higher alike.
			if (UserPrefs.currentCarCounter == 1) {
				var _perf5186 = parkingLot.position;
				_perf5186.x = 106.9152f;
				parkingLot.position = _perf5186;
				var _perf5187 = parkingLot.position;
				_perf5187.y = 0.4f;
				parkingLot.position = _perf5187;
				var _perf5188 = parkingLot.position;
				_perf5188.z = -103.4904f;
				parkingLot.position = _perf5188;
				parkingLot.Rotate (0, 0, 0);
			} else {
				var _perf5189 = parkingLot.position;
				_perf5189.x = 106.9152f;
				parkingLot.position = _perf5189;
				var _perf5190 = parkingLot.position;
				_perf5190.y = 0.4f;
				parkingLot.position = _perf5190;
				var _perf5191 = parkingLot.position;
				// Only z differs from the first car's spot: -63.06562 minus -103.4904 is 40.42478
				// units toward positive z, with x and y unchanged.
				_perf5191.z = -63.06562f;
				parkingLot.position = _perf5191;
				parkingLot.Rotate (0, 0, 0);
			}
		} else if (UserPrefs.currentLevel % UserPrefs.levelsPerEpisode == 4) {
			// Level 4 repeats level 3's two spots exactly: the first car at z -103.4904 and every
			// other car at z -63.06562.
			if (UserPrefs.currentCarCounter == 1) {
				var _perf5192 = parkingLot.position;
				_perf5192.x = 106.9152f;
				parkingLot.position = _perf5192;
				var _perf5193 = parkingLot.position;
				_perf5193.y = 0.4f;
				parkingLot.position = _perf5193;
				var _perf5194 = parkingLot.position;
				_perf5194.z = -103.4904f;
				parkingLot.position = _perf5194;
				parkingLot.Rotate (0, 0, 0);
			} else {
				var _perf5195 = parkingLot.position;
				_perf5195.x = 106.9152f;
				parkingLot.position = _perf5195;
				var _perf5196 = parkingLot.position;
				_perf5196.y = 0.4f;
				parkingLot.position = _perf5196;
				var _perf5197 = parkingLot.position;
				_perf5197.z = -63.06562f;
				parkingLot.position = _perf5197;
				parkingLot.Rotate (0, 0, 0);
			}
		} else if (UserPrefs.currentLevel % UserPrefs.levelsPerEpisode == 5) {
			// From level 5 on, the first car's branch turns the lot a quarter turn with Rotate.
			// The later cars' branches do not rotate it back by an opposite angle.
			if (UserPrefs.currentCarCounter == 1) {
				var _perf5198 = parkingLot.position;
				_perf5198.x = 190.3387f;
				parkingLot.position = _perf5198;
				var _perf5199 = parkingLot.position;
				_perf5199.y = 0.4f;
				parkingLot.position = _perf5199;
				var _perf5200 = parkingLot.position;
				_perf5200.z = -19.35379f;
				parkingLot.position = _perf5200;
				// Rotate(0, 90, 0) works in the default local space, so it adds 90 degrees about
				// the lot's own up axis. Starting from identity the lot ends at yaw 90, but
				// starting from yaw 90 it ends at 180.
				parkingLot.Rotate (0, 90, 0);
			} else {
				// Every car but the first in level 5 goes to (107.9813, 0.4, -114.0547). That is
				// 82.3574 lower in x and 94.70091 lower in z than the first car's spot.
				var _perf5201 = parkingLot.position;
				_perf5201.x = 107.9813f;
				parkingLot.position = _perf5201;
				var _perf5202 = parkingLot.position;
				_perf5202.y = 0.4f;
				parkingLot.position = _perf5202;
				var _perf5203 = parkingLot.position;
				_perf5203.z = -114.0547f;
				parkingLot.position = _perf5203;
				// Transform.rotation is a Quaternion, so this zeroes the quaternion's y component,
				// not a yaw angle in degrees. The changed copy is then assigned back as the whole
				// rotation, so no turn is added to the current one.
				var _perf5204 = parkingLot.rotation;
				_perf5204.y = 0;
				parkingLot.rotation = _perf5204;
			}
		} else if (UserPrefs.currentLevel % UserPrefs.levelsPerEpisode == 6) {
			// Level 6 splits the cars three ways. Car 1 takes the level-5 first spot with a
			// quarter turn, car 2 sits at z -53.72889, and any other counter takes the level-5
			// second spot.
			if (UserPrefs.currentCarCounter == 1) {
				var _perf5205 = parkingLot.position;
				_perf5205.x = 190.3387f;
				parkingLot.position = _perf5205;
				var _perf5206 = parkingLot.position;
				_perf5206.y = 0.4f;
				parkingLot.position = _perf5206;
				var _perf5207 = parkingLot.position;
				_perf5207.z = -19.35379f;
				parkingLot.position = _perf5207;
				parkingLot.Rotate (0, 90, 0);
			} else if (UserPrefs.currentCarCounter == 2) {
				var _perf5208 = parkingLot.position;
				_perf5208.x = 107.9813f;
				parkingLot.position = _perf5208;
				var _perf5209 = parkingLot.position;
				_perf5209.y = 0.4f;
				parkingLot.position = _perf5209;
				var _perf5210 = parkingLot.position;
				_perf5210.z = -53.72889f;
				parkingLot.position = _perf5210;
				// This is the same quaternion-component write as in level 5, but here it applies
				// only to car 2. Car 3 and higher use a zero Rotate instead.
				var _perf5211 = parkingLot.rotation;
				_perf5211.y = 0;
				parkingLot.rotation = _perf5211;
			} else {
				var _perf5212 = parkingLot.position;
				_perf5212.x = 107.9813f;
				parkingLot.position = _perf5212;
				var _perf5213 = parkingLot.position;
				_perf5213.y = 0.4f;
				parkingLot.position = _perf5213;
				var _perf5214 = parkingLot.position;
				_perf5214.z = -114.0547f;
				parkingLot.position = _perf5214;
				// The zero Rotate keeps whatever rotation the lot already has, including a quarter
				// turn from a car-1 branch or the result of a car-2 quaternion write.
				parkingLot.Rotate (0, 0, 0);
			}
		} else if (UserPrefs.currentLevel % UserPrefs.levelsPerEpisode == 7) {
			// In level 7 the first car gets no turn. A zero Rotate keeps the facing that earlier
			// calls left on the lot.
			if (UserPrefs.currentCarCounter == 1) {
				var _perf5215 = parkingLot.position;
				_perf5215.x = -33.43895f;
				parkingLot.position = _perf5215;
				var _perf5216 = parkingLot.position;
				_perf5216.y = 0.4f;
				parkingLot.position = _perf5216;
				var _perf5217 = parkingLot.position;
				_perf5217.z = -50.3328f;
				parkingLot.position = _perf5217;
				parkingLot.Rotate (0, 0, 0);
			} else if (UserPrefs.currentCarCounter == 2) {
				var _perf5218 = parkingLot.position;
				// Car 2 sits 104.18224 units along x from car 1 (70.74329 minus -33.43895), at the
				// same z of -50.3328.
				_perf5218.x = 70.74329f;
				parkingLot.position = _perf5218;
				var _perf5219 = parkingLot.position;
				_perf5219.y = 0.4f;
				parkingLot.position = _perf5219;
				var _perf5220 = parkingLot.position;
				_perf5220.z = -50.3328f;
				parkingLot.position = _perf5220;
				parkingLot.Rotate (0, 0, 0);
			} else {
				// Any counter of 3 or more lands between the first two in x at z -38.23372. That
				// is 12.09908 units toward positive z from their line.
				var _perf5221 = parkingLot.position;
				_perf5221.x = 14.68237f;
				parkingLot.position = _perf5221;
				var _perf5222 = parkingLot.position;
				_perf5222.y = 0.4f;
				parkingLot.position = _perf5222;
				var _perf5223 = parkingLot.position;
				_perf5223.z = -38.23372f;
				parkingLot.position = _perf5223;
				parkingLot.Rotate (0, 0, 0);
			}
		} else if (UserPrefs.currentLevel % UserPrefs.levelsPerEpisode == 8) {
			// Level 8 has four outcomes. Cars 2, 3 and the catch-all share z -38.23372 and step
			// down in x by 6.407963 and then 6.687066 units.
			if (UserPrefs.currentCarCounter == 1) {
				var _perf5224 = parkingLot.position;
				_perf5224.x = 70.31032f;
				parkingLot.position = _perf5224;
				var _perf5225 = parkingLot.position;
				_perf5225.y = 0.4f;
				parkingLot.position = _perf5225;
				var _perf5226 = parkingLot.position;
				_perf5226.z = -50.08338f;
				parkingLot.position = _perf5226;
				parkingLot.Rotate (0, 0, 0);
			} else if (UserPrefs.currentCarCounter == 2) {
				var _perf5227 = parkingLot.position;
				_perf5227.x = 14.58733f;
				parkingLot.position = _perf5227;
				var _perf5228 = parkingLot.position;
				_perf5228.y = 0.4f;
				parkingLot.position = _perf5228;
				var _perf5229 = parkingLot.position;
				_perf5229.z = -38.23372f;
				parkingLot.position = _perf5229;
				parkingLot.Rotate (0, 0, 0);
			} else if (UserPrefs.currentCarCounter == 3) {
				var _perf5230 = parkingLot.position;
				_perf5230.x = 8.179367f;
				parkingLot.position = _perf5230;
				var _perf5231 = parkingLot.position;
				_perf5231.y = 0.4f;
				parkingLot.position = _perf5231;
				var _perf5232 = parkingLot.position;
				_perf5232.z = -38.23372f;
				parkingLot.position = _perf5232;
				parkingLot.Rotate (0, 0, 0);
			} else {
				// Counter 4 and any higher value, as well as 0 or any value not matched above, all
				// take this last spot at x 1.492301.
				var _perf5233 = parkingLot.position;
				_perf5233.x = 1.492301f;
				parkingLot.position = _perf5233;
				var _perf5234 = parkingLot.position;
				_perf5234.y = 0.4f;
				parkingLot.position = _perf5234;
				var _perf5235 = parkingLot.position;
				_perf5235.z = -38.23372f;
				parkingLot.position = _perf5235;
				parkingLot.Rotate (0, 0, 0);
			}
		} else if (UserPrefs.currentLevel % UserPrefs.levelsPerEpisode == 9) {
			// Level 9 places every car at z -320.4452, well beyond the z range used by the other
			// levels, and only x changes between cars.
			if (UserPrefs.currentCarCounter == 1) {
				var _perf5236 = parkingLot.position;
				_perf5236.x = -74.85998f;
				parkingLot.position = _perf5236;
				var _perf5237 = parkingLot.position;
				_perf5237.y = 0.4f;
				parkingLot.position = _perf5237;
				var _perf5238 = parkingLot.position;
				_perf5238.z = -320.4452f;
				parkingLot.position = _perf5238;
				// No car in level 9 turns the lot, so its facing comes entirely from earlier
				// calls.
				parkingLot.Rotate (0, 0, 0);
			} else if (UserPrefs.currentCarCounter == 2) {
				var _perf5239 = parkingLot.position;
				_perf5239.x = -88.09577f;
				parkingLot.position = _perf5239;
				var _perf5240 = parkingLot.position;
				_perf5240.y = 0.4f;
				parkingLot.position = _perf5240;
				var _perf5241 = parkingLot.position;
				_perf5241.z = -320.4452f;
				parkingLot.position = _perf5241;
				parkingLot.Rotate (0, 0, 0);
			} else if (UserPrefs.currentCarCounter == 3) {
				var _perf5242 = parkingLot.position;
				// Cars 3 and above move to the positive-x side, at 126.1709 and 112.9948, which
				// are 13.1761 units apart.
				_perf5242.x = 126.1709f;
				parkingLot.position = _perf5242;
				var _perf5243 = parkingLot.position;
				_perf5243.y = 0.4f;
				parkingLot.position = _perf5243;
				var _perf5244 = parkingLot.position;
				_perf5244.z = -320.4452f;
				parkingLot.position = _perf5244;
				parkingLot.Rotate (0, 0, 0);
			} else {
				var _perf5245 = parkingLot.position;
				_perf5245.x = 112.9948f;
				parkingLot.position = _perf5245;
				var _perf5246 = parkingLot.position;
				_perf5246.y = 0.4f;
				parkingLot.position = _perf5246;
				var _perf5247 = parkingLot.position;
				_perf5247.z = -320.4452f;
				parkingLot.position = _perf5247;
				parkingLot.Rotate (0, 0, 0);
			}
		} else if (UserPrefs.currentLevel % UserPrefs.levelsPerEpisode == 10) {
			// Level 10 places every car at z -18.98707. Car 2's spot is 24.0202 units further
			// along x than car 1's (319.4892 minus 295.469).
			if (UserPrefs.currentCarCounter == 1) {
				var _perf5248 = parkingLot.position;
				_perf5248.x = 295.469f;
				parkingLot.position = _perf5248;
				var _perf5249 = parkingLot.position;
				_perf5249.y = 0.4f;
				parkingLot.position = _perf5249;
				var _perf5250 = parkingLot.position;
				_perf5250.z = -18.98707f;
				parkingLot.position = _perf5250;
				// Only the first car of level 10 gets the quarter turn. Cars 2 to 4 and above
				// apply a zero Rotate, so the turn stays in place after car 1.
				parkingLot.Rotate (0, 90, 0);
			} else if (UserPrefs.currentCarCounter == 2) {
				var _perf5251 = parkingLot.position;
				_perf5251.x = 319.4892f;
				parkingLot.position = _perf5251;
				var _perf5252 = parkingLot.position;
				_perf5252.y = 0.4f;
				parkingLot.position = _perf5252;
				var _perf5253 = parkingLot.position;
				_perf5253.z = -18.98707f;
				parkingLot.position = _perf5253;
				parkingLot.Rotate (0, 0, 0);
			} else if (UserPrefs.currentCarCounter == 3) {
				var _perf5254 = parkingLot.position;
				_perf5254.x = 229.6672f;
				parkingLot.position = _perf5254;
				var _perf5255 = parkingLot.position;
				_perf5255.y = 0.4f;
				parkingLot.position = _perf5255;
				var _perf5256 = parkingLot.position;
				_perf5256.z = -18.98707f;
				parkingLot.position = _perf5256;
				parkingLot.Rotate (0, 0, 0);
			} else {
				var _perf5257 = parkingLot.position;
				_perf5257.x = 210.0501f;
				parkingLot.position = _perf5257;
				var _perf5258 = parkingLot.position;
				_perf5258.y = 0.4f;
				parkingLot.position = _perf5258;
				var _perf5259 = parkingLot.position;
				_perf5259.z = -18.98707f;
				parkingLot.position = _perf5259;
				parkingLot.Rotate (0, 0, 0);
			}
		} else if (UserPrefs.currentLevel % UserPrefs.levelsPerEpisode == 11) {
			// Level 11's car 1 sits at (190.2586, 0.4, -19.58974) with a quarter turn. This is
			// within a unit of the level-5 and level-6 first spot but not equal to it. Cars 2
			// onward share x 106.9738 and differ only in z.
			if (UserPrefs.currentCarCounter == 1) {
				var _perf5260 = parkingLot.position;
				_perf5260.x = 190.2586f;
				parkingLot.position = _perf5260;
				var _perf5261 = parkingLot.position;
				_perf5261.y = 0.4f;
				parkingLot.position = _perf5261;
				var _perf5262 = parkingLot.position;
				_perf5262.z = -19.58974f;
				parkingLot.position = _perf5262;
				parkingLot.Rotate (0, 90, 0);
			} else if (UserPrefs.currentCarCounter == 2) {
				var _perf5263 = parkingLot.position;
				_perf5263.x = 106.9738f;
				parkingLot.position = _perf5263;
				var _perf5264 = parkingLot.position;
				_perf5264.y = 0.4f;
				parkingLot.position = _perf5264;
				var _perf5265 = parkingLot.position;
				_perf5265.z = -80.07117f;
				parkingLot.position = _perf5265;
				parkingLot.Rotate (0, 0, 0);
			} else if (UserPrefs.currentCarCounter == 3) {
				var _perf5266 = parkingLot.position;
				_perf5266.x = 106.9738f;
				parkingLot.position = _perf5266;
				var _perf5267 = parkingLot.position;
				_perf5267.y = 0.4f;
				parkingLot.position = _perf5267;
				var _perf5268 = parkingLot.position;
				_perf5268.z = -56.19532f;
				parkingLot.position = _perf5268;
				parkingLot.Rotate (0, 0, 0);
			} else {
				// Counter 4 and above go to z -100.3299. Car 3 is at -56.19532 and car 2 at
				// -80.07117, so the three spots are not ordered by counter along z.
				var _perf5269 = parkingLot.position;
				_perf5269.x = 106.9738f;
				parkingLot.position = _perf5269;
				var _perf5270 = parkingLot.position;
				_perf5270.y = 0.4f;
				parkingLot.position = _perf5270;
				var _perf5271 = parkingLot.position;
				_perf5271.z = -100.3299f;
				parkingLot.position = _perf5271;
				parkingLot.Rotate (0, 0, 0);
			}
		} else if (UserPrefs.currentLevel % UserPrefs.levelsPerEpisode == 12) {
			// Level 12 is the first group with five car cases. Cars 1 and 2 lie close to level 7's
			// first two spots, with car 1 about a unit off in x, but not equal to them. Cars 3 to
			// 5 share z -125.9727.
			if (UserPrefs.currentCarCounter == 1) {
				var _perf5272 = parkingLot.position;
				_perf5272.x = -34.49454f;
				parkingLot.position = _perf5272;
				var _perf5273 = parkingLot.position;
				_perf5273.y = 0.4f;
				parkingLot.position = _perf5273;
				var _perf5274 = parkingLot.position;
				_perf5274.z = -50.2981f;
				parkingLot.position = _perf5274;
				parkingLot.Rotate (0, 0, 0);
			} else if (UserPrefs.currentCarCounter == 2) {
				var _perf5275 = parkingLot.position;
				_perf5275.x = 70.74638f;
				parkingLot.position = _perf5275;
				var _perf5276 = parkingLot.position;
				_perf5276.y = 0.4f;
				parkingLot.position = _perf5276;
				var _perf5277 = parkingLot.position;
				_perf5277.z = -50.2981f;
				parkingLot.position = _perf5277;
				parkingLot.Rotate (0, 0, 0);
			} else if (UserPrefs.currentCarCounter == 3) {
				var _perf5278 = parkingLot.position;
				_perf5278.x = 159.2437f;
				parkingLot.position = _perf5278;
				var _perf5279 = parkingLot.position;
				_perf5279.y = 0.4f;
				parkingLot.position = _perf5279;
				var _perf5280 = parkingLot.position;
				_perf5280.z = -125.9727f;
				parkingLot.position = _perf5280;
				parkingLot.Rotate (0, 0, 0);
			} else if (UserPrefs.currentCarCounter == 4) {
				var _perf5281 = parkingLot.position;
				_perf5281.x = 172.4505f;
				parkingLot.position = _perf5281;
				var _perf5282 = parkingLot.position;
				_perf5282.y = 0.4f;
				parkingLot.position = _perf5282;
				var _perf5283 = parkingLot.position;
				_perf5283.z = -125.9727f;
				parkingLot.position = _perf5283;
				parkingLot.Rotate (0, 0, 0);
			} else {
				// Counter 5 and any value above it take x 146.8718. Cars 3, 4 and 5 therefore span
				// 25.5787 units along x, from 146.8718 to 172.4505, with car 3 in between.
				var _perf5284 = parkingLot.position;
				_perf5284.x = 146.8718f;
				parkingLot.position = _perf5284;
				var _perf5285 = parkingLot.position;
				_perf5285.y = 0.4f;
				parkingLot.position = _perf5285;
				var _perf5286 = parkingLot.position;
				_perf5286.z = -125.9727f;
				parkingLot.position = _perf5286;
				parkingLot.Rotate (0, 0, 0);
			}
		} else if (UserPrefs.currentLevel % UserPrefs.levelsPerEpisode == 13) {
			// For cars 2 to 5, level 13 uses two x values (30.73303 and 7.45982) and two z values
			// (-48.85187 and -39.48735). These give the four corners of a rectangle 23.27321 by
			// 9.36452 units. Car 1 sits apart at z -19.01428 with a quarter turn.
			if (UserPrefs.currentCarCounter == 1) {
				var _perf5287 = parkingLot.position;
				_perf5287.x = 17.92129f;
				parkingLot.position = _perf5287;
				var _perf5288 = parkingLot.position;
				_perf5288.y = 0.4f;
				parkingLot.position = _perf5288;
				var _perf5289 = parkingLot.position;
				_perf5289.z = -19.01428f;
				parkingLot.position = _perf5289;
				parkingLot.Rotate (0, 90, 0);
			} else if (UserPrefs.currentCarCounter == 2) {
				var _perf5290 = parkingLot.position;
				_perf5290.x = 30.73303f;
				parkingLot.position = _perf5290;
				var _perf5291 = parkingLot.position;
				_perf5291.y = 0.4f;
				parkingLot.position = _perf5291;
				var _perf5292 = parkingLot.position;
				_perf5292.z = -48.85187f;
				parkingLot.position = _perf5292;
				parkingLot.Rotate (0, 0, 0);
			} else if (UserPrefs.currentCarCounter == 3) {
				var _perf5293 = parkingLot.position;
				_perf5293.x = 7.45982f;
				parkingLot.position = _perf5293;
				var _perf5294 = parkingLot.position;
				_perf5294.y = 0.4f;
				parkingLot.position = _perf5294;
				var _perf5295 = parkingLot.position;
				_perf5295.z = -48.85187f;
				parkingLot.position = _perf5295;
				parkingLot.Rotate (0, 0, 0);
			} else if (UserPrefs.currentCarCounter == 4) {
				var _perf5296 = parkingLot.position;
				_perf5296.x = 30.73303f;
				parkingLot.position = _perf5296;
				var _perf5297 = parkingLot.position;
				_perf5297.y = 0.4f;
				parkingLot.position = _perf5297;
				var _perf5298 = parkingLot.position;
				_perf5298.z = -39.48735f;
				parkingLot.position = _perf5298;
				parkingLot.Rotate (0, 0, 0);
			} else {
				var _perf5299 = parkingLot.position;
				_perf5299.x = 7.45982f;
				parkingLot.position = _perf5299;
				var _perf5300 = parkingLot.position;
				_perf5300.y = 0.4f;
				parkingLot.position = _perf5300;
				var _perf5301 = parkingLot.position;
				_perf5301.z = -39.48735f;
				parkingLot.position = _perf5301;
				parkingLot.Rotate (0, 0, 0);
			}
		} else if (UserPrefs.currentLevel % UserPrefs.levelsPerEpisode == 14) {
			// Level 14 keeps x at 219.5857 for every car and walks z down from -35.86874 to
			// -130.1098 as the counter rises.
			if (UserPrefs.currentCarCounter == 1) {
				var _perf5302 = parkingLot.position;
				_perf5302.x = 219.5857f;
				parkingLot.position = _perf5302;
				var _perf5303 = parkingLot.position;
				_perf5303.y = 0.4f;
				parkingLot.position = _perf5303;
				var _perf5304 = parkingLot.position;
				_perf5304.z = -35.86874f;
				parkingLot.position = _perf5304;
				// Only car 1 of level 14 rotates the lot. Every later counter adds zero degrees.
				parkingLot.Rotate (0, 90, 0);
			} else if (UserPrefs.currentCarCounter == 2) {
				var _perf5305 = parkingLot.position;
				_perf5305.x = 219.5857f;
				parkingLot.position = _perf5305;
				var _perf5306 = parkingLot.position;
				_perf5306.y = 0.4f;
				parkingLot.position = _perf5306;
				var _perf5307 = parkingLot.position;
				_perf5307.z = -56.18204f;
				parkingLot.position = _perf5307;
				parkingLot.Rotate (0, 0, 0);
			} else if (UserPrefs.currentCarCounter == 3) {
				var _perf5308 = parkingLot.position;
				_perf5308.x = 219.5857f;
				parkingLot.position = _perf5308;
				var _perf5309 = parkingLot.position;
				_perf5309.y = 0.4f;
				parkingLot.position = _perf5309;
				var _perf5310 = parkingLot.position;
				_perf5310.z = -73.51222f;
				parkingLot.position = _perf5310;
				parkingLot.Rotate (0, 0, 0);
			} else if (UserPrefs.currentCarCounter == 4) {
				var _perf5311 = parkingLot.position;
				_perf5311.x = 219.5857f;
				parkingLot.position = _perf5311;
				var _perf5312 = parkingLot.position;
				_perf5312.y = 0.4f;
				parkingLot.position = _perf5312;
				var _perf5313 = parkingLot.position;
				_perf5313.z = -93.59991f;
				parkingLot.position = _perf5313;
				parkingLot.Rotate (0, 0, 0);
			} else {
				var _perf5314 = parkingLot.position;
				_perf5314.x = 219.5857f;
				parkingLot.position = _perf5314;
				var _perf5315 = parkingLot.position;
				_perf5315.y = 0.4f;
				parkingLot.position = _perf5315;
				var _perf5316 = parkingLot.position;
				_perf5316.z = -130.1098f;
				parkingLot.position = _perf5316;
				parkingLot.Rotate (0, 0, 0);
			}
		} else if (UserPrefs.currentLevel % UserPrefs.levelsPerEpisode == 15) {
			// Level 15 reuses level 14's five z values in the order -93.59991, -130.1098,
			// -73.51222, -35.86874, -56.18204. The same counter therefore lands on a different
			// spot here than in level 14.
			if (UserPrefs.currentCarCounter == 1) {
				var _perf5317 = parkingLot.position;
				_perf5317.x = 219.5857f;
				parkingLot.position = _perf5317;
				var _perf5318 = parkingLot.position;
				_perf5318.y = 0.4f;
				parkingLot.position = _perf5318;
				var _perf5319 = parkingLot.position;
				_perf5319.z = -93.59991f;
				parkingLot.position = _perf5319;
				parkingLot.Rotate (0, 90, 0);
			} else if (UserPrefs.currentCarCounter == 2) {
				var _perf5320 = parkingLot.position;
				_perf5320.x = 219.5857f;
				parkingLot.position = _perf5320;
				var _perf5321 = parkingLot.position;
				_perf5321.y = 0.4f;
				parkingLot.position = _perf5321;
				var _perf5322 = parkingLot.position;
				_perf5322.z = -130.1098f;
				parkingLot.position = _perf5322;
				parkingLot.Rotate (0, 0, 0);
			} else if (UserPrefs.currentCarCounter == 3) {
				var _perf5323 = parkingLot.position;
				_perf5323.x = 219.5857f;
				parkingLot.position = _perf5323;
				var _perf5324 = parkingLot.position;
				_perf5324.y = 0.4f;
				parkingLot.position = _perf5324;
				var _perf5325 = parkingLot.position;
				_perf5325.z = -73.51222f;
				parkingLot.position = _perf5325;
				parkingLot.Rotate (0, 0, 0);
			} else if (UserPrefs.currentCarCounter == 4) {
				var _perf5326 = parkingLot.position;
				_perf5326.x = 219.5857f;
				parkingLot.position = _perf5326;
				var _perf5327 = parkingLot.position;
				_perf5327.y = 0.4f;
				parkingLot.position = _perf5327;
				var _perf5328 = parkingLot.position;
				_perf5328.z = -35.86874f;
				parkingLot.position = _perf5328;
				parkingLot.Rotate (0, 0, 0);
			} else {
				var _perf5329 = parkingLot.position;
				_perf5329.x = 219.5857f;
				parkingLot.position = _perf5329;
				var _perf5330 = parkingLot.position;
				_perf5330.y = 0.4f;
				parkingLot.position = _perf5330;
				var _perf5331 = parkingLot.position;
				_perf5331.z = -56.18204f;
				parkingLot.position = _perf5331;
				parkingLot.Rotate (0, 0, 0);
			}
		} else if (UserPrefs.currentLevel % UserPrefs.levelsPerEpisode == 16) {
			// In level 16, cars 1 and 2 stay on the x 219.5857 line, cars 3 and 4 share x
			// 154.2691, and the catch-all sits between them at x 182.7173.
			if (UserPrefs.currentCarCounter == 1) {
				var _perf5332 = parkingLot.position;
				_perf5332.x = 219.5857f;
				parkingLot.position = _perf5332;
				var _perf5333 = parkingLot.position;
				_perf5333.y = 0.4f;
				parkingLot.position = _perf5333;
				var _perf5334 = parkingLot.position;
				_perf5334.z = -109.1844f;
				parkingLot.position = _perf5334;
				parkingLot.Rotate (0, 90, 0);
			} else if (UserPrefs.currentCarCounter == 2) {
				var _perf5335 = parkingLot.position;
				_perf5335.x = 219.5857f;
				parkingLot.position = _perf5335;
				var _perf5336 = parkingLot.position;
				_perf5336.y = 0.4f;
				parkingLot.position = _perf5336;
				var _perf5337 = parkingLot.position;
				_perf5337.z = -130.1098f;
				parkingLot.position = _perf5337;
				parkingLot.Rotate (0, 0, 0);
			} else if (UserPrefs.currentCarCounter == 3) {
				var _perf5338 = parkingLot.position;
				_perf5338.x = 154.2691f;
				parkingLot.position = _perf5338;
				var _perf5339 = parkingLot.position;
				_perf5339.y = 0.4f;
				parkingLot.position = _perf5339;
				var _perf5340 = parkingLot.position;
				_perf5340.z = -110.0826f;
				parkingLot.position = _perf5340;
				parkingLot.Rotate (0, 0, 0);
			} else if (UserPrefs.currentCarCounter == 4) {
				var _perf5341 = parkingLot.position;
				_perf5341.x = 154.2691f;
				parkingLot.position = _perf5341;
				var _perf5342 = parkingLot.position;
				_perf5342.y = 0.4f;
				parkingLot.position = _perf5342;
				var _perf5343 = parkingLot.position;
				_perf5343.z = -131.0103f;
				parkingLot.position = _perf5343;
				parkingLot.Rotate (0, 0, 0);
			} else {
				var _perf5344 = parkingLot.position;
				_perf5344.x = 182.7173f;
				parkingLot.position = _perf5344;
				var _perf5345 = parkingLot.position;
				_perf5345.y = 0.4f;
				parkingLot.position = _perf5345;
				var _perf5346 = parkingLot.position;
				_perf5346.z = -126.1666f;
				parkingLot.position = _perf5346;
				// This catch-all writes the quaternion's y component instead of calling Rotate.
				// The same form is used in levels 5, 6, 17, 18, 19 and 21 and in the final group.
				var _perf5347 = parkingLot.rotation;
				_perf5347.y = 0;
				parkingLot.rotation = _perf5347;
			}
		} else if (UserPrefs.currentLevel % UserPrefs.levelsPerEpisode == 17) {
			// Level 17 uses x 219.5663, which is 0.0194 below the 219.5857 of levels 14 to 16. Its
			// spots are near those of the earlier levels but not identical.
			if (UserPrefs.currentCarCounter == 1) {
				var _perf5348 = parkingLot.position;
				_perf5348.x = 219.5663f;
				parkingLot.position = _perf5348;
				var _perf5349 = parkingLot.position;
				_perf5349.y = 0.4f;
				parkingLot.position = _perf5349;
				var _perf5350 = parkingLot.position;
				_perf5350.z = -130.0926f;
				parkingLot.position = _perf5350;
				parkingLot.Rotate (0, 90, 0);
			} else if (UserPrefs.currentCarCounter == 2) {
				var _perf5351 = parkingLot.position;
				_perf5351.x = 219.5663f;
				parkingLot.position = _perf5351;
				var _perf5352 = parkingLot.position;
				_perf5352.y = 0.4f;
				parkingLot.position = _perf5352;
				var _perf5353 = parkingLot.position;
				_perf5353.z = -93.68048f;
				parkingLot.position = _perf5353;
				parkingLot.Rotate (0, 0, 0);
			} else if (UserPrefs.currentCarCounter == 3) {
				var _perf5354 = parkingLot.position;
				_perf5354.x = 154.0905f;
				parkingLot.position = _perf5354;
				var _perf5355 = parkingLot.position;
				_perf5355.y = 0.4f;
				parkingLot.position = _perf5355;
				var _perf5356 = parkingLot.position;
				_perf5356.z = -94.44263f;
				parkingLot.position = _perf5356;
				parkingLot.Rotate (0, 0, 0);
			} else if (UserPrefs.currentCarCounter == 4) {
				var _perf5357 = parkingLot.position;
				_perf5357.x = 154.0905f;
				parkingLot.position = _perf5357;
				var _perf5358 = parkingLot.position;
				_perf5358.y = 0.4f;
				parkingLot.position = _perf5358;
				var _perf5359 = parkingLot.position;
				_perf5359.z = -131.1718f;
				parkingLot.position = _perf5359;
				parkingLot.Rotate (0, 0, 0);
			} else {
				// The catch-all spot (185.9827, 0.4, -126.912) is reused unchanged by the
				// catch-alls of levels 18 and 19.
				var _perf5360 = parkingLot.position;
				_perf5360.x = 185.9827f;
				parkingLot.position = _perf5360;
				var _perf5361 = parkingLot.position;
				_perf5361.y = 0.4f;
				parkingLot.position = _perf5361;
				var _perf5362 = parkingLot.position;
				_perf5362.z = -126.912f;
				parkingLot.position = _perf5362;
				var _perf5363 = parkingLot.rotation;
				_perf5363.y = 0;
				parkingLot.rotation = _perf5363;
			}
		} else if (UserPrefs.currentLevel % UserPrefs.levelsPerEpisode == 18) {
			// Level 18 gives the quarter turn to car 1 at level 17's car-4 spot (154.0905, 0.4,
			// -131.1718). Cars 3 and 4 share x 252.748.
			if (UserPrefs.currentCarCounter == 1) {
				var _perf5364 = parkingLot.position;
				_perf5364.x = 154.0905f;
				parkingLot.position = _perf5364;
				var _perf5365 = parkingLot.position;
				_perf5365.y = 0.4f;
				parkingLot.position = _perf5365;
				var _perf5366 = parkingLot.position;
				_perf5366.z = -131.1718f;
				parkingLot.position = _perf5366;
				parkingLot.Rotate (0, 90, 0);
			} else if (UserPrefs.currentCarCounter == 2) {
				var _perf5367 = parkingLot.position;
				_perf5367.x = 154.0905f;
				parkingLot.position = _perf5367;
				var _perf5368 = parkingLot.position;
				_perf5368.y = 0.4f;
				parkingLot.position = _perf5368;
				var _perf5369 = parkingLot.position;
				_perf5369.z = -110.16f;
				parkingLot.position = _perf5369;
				parkingLot.Rotate (0, 0, 0);
			} else if (UserPrefs.currentCarCounter == 3) {
				var _perf5370 = parkingLot.position;
				_perf5370.x = 252.748f;
				parkingLot.position = _perf5370;
				var _perf5371 = parkingLot.position;
				_perf5371.y = 0.4f;
				parkingLot.position = _perf5371;
				var _perf5372 = parkingLot.position;
				_perf5372.z = -106.1744f;
				parkingLot.position = _perf5372;
				parkingLot.Rotate (0, 0, 0);
			} else if (UserPrefs.currentCarCounter == 4) {
				var _perf5373 = parkingLot.position;
				_perf5373.x = 252.748f;
				parkingLot.position = _perf5373;
				var _perf5374 = parkingLot.position;
				_perf5374.y = 0.4f;
				parkingLot.position = _perf5374;
				var _perf5375 = parkingLot.position;
				_perf5375.z = -126.9448f;
				parkingLot.position = _perf5375;
				parkingLot.Rotate (0, 0, 0);
			} else {
				var _perf5376 = parkingLot.position;
				_perf5376.x = 185.9827f;
				parkingLot.position = _perf5376;
				var _perf5377 = parkingLot.position;
				_perf5377.y = 0.4f;
				parkingLot.position = _perf5377;
				var _perf5378 = parkingLot.position;
				_perf5378.z = -126.912f;
				parkingLot.position = _perf5378;
				var _perf5379 = parkingLot.rotation;
				_perf5379.y = 0;
				parkingLot.rotation = _perf5379;
			}
		} else if (UserPrefs.currentLevel % UserPrefs.levelsPerEpisode == 19) {
			// Level 19 differs from level 18 only for cars 1 and 2. Its cars 3, 4 and 5 repeat
			// level 18's spots and rotation handling exactly.
			if (UserPrefs.currentCarCounter == 1) {
				var _perf5380 = parkingLot.position;
				_perf5380.x = 169.1425f;
				parkingLot.position = _perf5380;
				var _perf5381 = parkingLot.position;
				_perf5381.y = 0.4f;
				parkingLot.position = _perf5381;
				var _perf5382 = parkingLot.position;
				_perf5382.z = -78.02978f;
				parkingLot.position = _perf5382;
				// Car 2 stays at z -78.02978 and is 20.8831 units lower in x than car 1 (169.1425
				// minus 148.2594).
				parkingLot.Rotate (0, 90, 0);
			} else if (UserPrefs.currentCarCounter == 2) {
				var _perf5383 = parkingLot.position;
				_perf5383.x = 148.2594f;
				parkingLot.position = _perf5383;
				var _perf5384 = parkingLot.position;
				_perf5384.y = 0.4f;
				parkingLot.position = _perf5384;
				var _perf5385 = parkingLot.position;
				_perf5385.z = -78.02978f;
				parkingLot.position = _perf5385;
				parkingLot.Rotate (0, 0, 0);
			} else if (UserPrefs.currentCarCounter == 3) {
				var _perf5386 = parkingLot.position;
				_perf5386.x = 252.748f;
				parkingLot.position = _perf5386;
				var _perf5387 = parkingLot.position;
				_perf5387.y = 0.4f;
				parkingLot.position = _perf5387;
				var _perf5388 = parkingLot.position;
				_perf5388.z = -106.1744f;
				parkingLot.position = _perf5388;
				parkingLot.Rotate (0, 0, 0);
			} else if (UserPrefs.currentCarCounter == 4) {
				var _perf5389 = parkingLot.position;
				_perf5389.x = 252.748f;
				parkingLot.position = _perf5389;
				var _perf5390 = parkingLot.position;
				_perf5390.y = 0.4f;
				parkingLot.position = _perf5390;
				var _perf5391 = parkingLot.position;
				_perf5391.z = -126.9448f;
				parkingLot.position = _perf5391;
				parkingLot.Rotate (0, 0, 0);
			} else {
				var _perf5392 = parkingLot.position;
				_perf5392.x = 185.9827f;
				parkingLot.position = _perf5392;
				var _perf5393 = parkingLot.position;
				_perf5393.y = 0.4f;
				parkingLot.position = _perf5393;
				var _perf5394 = parkingLot.position;
				_perf5394.z = -126.912f;
				parkingLot.position = _perf5394;
				var _perf5395 = parkingLot.rotation;
				_perf5395.y = 0;
				parkingLot.rotation = _perf5395;
			}
		} else if (UserPrefs.currentLevel % UserPrefs.levelsPerEpisode == 20) {
			// Level 20 raises y to 2.512805 for every car. No branch in it turns the lot, so its
			// facing is whatever earlier calls left.
			if (UserPrefs.currentCarCounter == 1) {
				var _perf5396 = parkingLot.position;
				_perf5396.x = -41.68203f;
				parkingLot.position = _perf5396;
				var _perf5397 = parkingLot.position;
				_perf5397.y = 2.512805f;
				parkingLot.position = _perf5397;
				var _perf5398 = parkingLot.position;
				_perf5398.z = -164.6135f;
				parkingLot.position = _perf5398;
				parkingLot.Rotate (0, 0, 0);
			} else if (UserPrefs.currentCarCounter == 2) {
				var _perf5399 = parkingLot.position;
				_perf5399.x = -55.05809f;
				parkingLot.position = _perf5399;
				var _perf5400 = parkingLot.position;
				_perf5400.y = 2.512805f;
				parkingLot.position = _perf5400;
				var _perf5401 = parkingLot.position;
				_perf5401.z = -164.6135f;
				parkingLot.position = _perf5401;
				parkingLot.Rotate (0, 0, 0);
			} else if (UserPrefs.currentCarCounter == 3) {
				var _perf5402 = parkingLot.position;
				_perf5402.x = -27.85533f;
				parkingLot.position = _perf5402;
				var _perf5403 = parkingLot.position;
				_perf5403.y = 2.512805f;
				parkingLot.position = _perf5403;
				var _perf5404 = parkingLot.position;
				_perf5404.z = -164.6135f;
				parkingLot.position = _perf5404;
				parkingLot.Rotate (0, 0, 0);
			} else if (UserPrefs.currentCarCounter == 4) {
				var _perf5405 = parkingLot.position;
				// Cars 4 and above move to z -73.95029, which is 90.66321 units toward positive z
				// from the first three. Between car 4 and the catch-all, x changes by 13.760036.
				_perf5405.x = -1.292686f;
				parkingLot.position = _perf5405;
				var _perf5406 = parkingLot.position;
				_perf5406.y = 2.512805f;
				parkingLot.position = _perf5406;
				var _perf5407 = parkingLot.position;
				_perf5407.z = -73.95029f;
				parkingLot.position = _perf5407;
				parkingLot.Rotate (0, 0, 0);
			} else {
				var _perf5408 = parkingLot.position;
				_perf5408.x = 12.46735f;
				parkingLot.position = _perf5408;
				var _perf5409 = parkingLot.position;
				_perf5409.y = 2.512805f;
				parkingLot.position = _perf5409;
				var _perf5410 = parkingLot.position;
				_perf5410.z = -73.95029f;
				parkingLot.position = _perf5410;
				parkingLot.Rotate (0, 0, 0);
			}
		} else if (UserPrefs.currentLevel % UserPrefs.levelsPerEpisode == 21) {
			// Level 21 uses y 16.075 for every car. Car 4 repeats level 20's car-4 x and z at this
			// higher y.
			if (UserPrefs.currentCarCounter == 1) {
				var _perf5411 = parkingLot.position;
				_perf5411.x = 85.70843f;
				parkingLot.position = _perf5411;
				var _perf5412 = parkingLot.position;
				_perf5412.y = 16.075f;
				parkingLot.position = _perf5412;
				var _perf5413 = parkingLot.position;
				_perf5413.z = -103.0224f;
				parkingLot.position = _perf5413;
				parkingLot.Rotate (0, 90, 0);
			} else if (UserPrefs.currentCarCounter == 2) {
				var _perf5414 = parkingLot.position;
				_perf5414.x = 85.70843f;
				parkingLot.position = _perf5414;
				var _perf5415 = parkingLot.position;
				_perf5415.y = 16.075f;
				parkingLot.position = _perf5415;
				var _perf5416 = parkingLot.position;
				_perf5416.z = -130.2307f;
				parkingLot.position = _perf5416;
				parkingLot.Rotate (0, 0, 0);
			} else if (UserPrefs.currentCarCounter == 3) {
				var _perf5417 = parkingLot.position;
				_perf5417.x = 85.70843f;
				parkingLot.position = _perf5417;
				var _perf5418 = parkingLot.position;
				_perf5418.y = 16.075f;
				parkingLot.position = _perf5418;
				var _perf5419 = parkingLot.position;
				_perf5419.z = -116.838f;
				parkingLot.position = _perf5419;
				parkingLot.Rotate (0, 0, 0);
			} else if (UserPrefs.currentCarCounter == 4) {
				var _perf5420 = parkingLot.position;
				_perf5420.x = -1.292686f;
				parkingLot.position = _perf5420;
				var _perf5421 = parkingLot.position;
				_perf5421.y = 16.075f;
				parkingLot.position = _perf5421;
				var _perf5422 = parkingLot.position;
				_perf5422.z = -73.95029f;
				parkingLot.position = _perf5422;
				// Car 4 of level 21 writes the quaternion's y component instead of calling Rotate.
				// The catch-all below it uses a zero Rotate.
				var _perf5423 = parkingLot.rotation;
				_perf5423.y = 0;
				parkingLot.rotation = _perf5423;
			} else {
				var _perf5424 = parkingLot.position;
				_perf5424.x = 12.46735f;
				parkingLot.position = _perf5424;
				var _perf5425 = parkingLot.position;
				_perf5425.y = 16.075f;
				parkingLot.position = _perf5425;
				var _perf5426 = parkingLot.position;
				_perf5426.z = -73.95029f;
				parkingLot.position = _perf5426;
				parkingLot.Rotate (0, 0, 0);
			}
		} else if (UserPrefs.currentLevel % UserPrefs.levelsPerEpisode == 22) {
			// Level 22 repeats level 21's first three spots and rotations. It then drops cars 4
			// and above to y 2.512805 at x -48.85947.
			if (UserPrefs.currentCarCounter == 1) {
				var _perf5427 = parkingLot.position;
				_perf5427.x = 85.70843f;
				parkingLot.position = _perf5427;
				var _perf5428 = parkingLot.position;
				_perf5428.y = 16.075f;
				parkingLot.position = _perf5428;
				var _perf5429 = parkingLot.position;
				_perf5429.z = -103.0224f;
				parkingLot.position = _perf5429;
				parkingLot.Rotate (0, 90, 0);
			} else if (UserPrefs.currentCarCounter == 2) {
				var _perf5430 = parkingLot.position;
				_perf5430.x = 85.70843f;
				parkingLot.position = _perf5430;
				var _perf5431 = parkingLot.position;
				_perf5431.y = 16.075f;
				parkingLot.position = _perf5431;
				var _perf5432 = parkingLot.position;
				_perf5432.z = -130.2307f;
				parkingLot.position = _perf5432;
				parkingLot.Rotate (0, 0, 0);
			} else if (UserPrefs.currentCarCounter == 3) {
				var _perf5433 = parkingLot.position;
				_perf5433.x = 85.70843f;
				parkingLot.position = _perf5433;
				var _perf5434 = parkingLot.position;
				_perf5434.y = 16.075f;
				parkingLot.position = _perf5434;
				var _perf5435 = parkingLot.position;
				_perf5435.z = -116.838f;
				parkingLot.position = _perf5435;
				parkingLot.Rotate (0, 0, 0);
			} else if (UserPrefs.currentCarCounter == 4) {
				var _perf5436 = parkingLot.position;
				_perf5436.x = -48.85947f;
				parkingLot.position = _perf5436;
				var _perf5437 = parkingLot.position;
				_perf5437.y = 2.512805f;
				parkingLot.position = _perf5437;
				var _perf5438 = parkingLot.position;
				_perf5438.z = -138.4619f;
				parkingLot.position = _perf5438;
				// Car 4 and the catch-all of level 22 differ only in z, and are 13.7259 units
				// apart (-124.736 minus -138.4619).
				parkingLot.Rotate (0, 0, 0);
			} else {
				var _perf5439 = parkingLot.position;
				_perf5439.x = -48.85947f;
				parkingLot.position = _perf5439;
				var _perf5440 = parkingLot.position;
				_perf5440.y = 2.512805f;
				parkingLot.position = _perf5440;
				var _perf5441 = parkingLot.position;
				_perf5441.z = -124.736f;
				parkingLot.position = _perf5441;
				parkingLot.Rotate (0, 0, 0);
			}
		} else if (UserPrefs.currentLevel % UserPrefs.levelsPerEpisode == 23) {
			// Level 23 mixes heights by counter. Cars 1 and 2 are at y 2.512805 on z -165.7382,
			// and cars 3 onward are at y 16.075 on z -75.24837, spaced along x.
			if (UserPrefs.currentCarCounter == 1) {
				var _perf5442 = parkingLot.position;
				_perf5442.x = -54.61494f;
				parkingLot.position = _perf5442;
				var _perf5443 = parkingLot.position;
				_perf5443.y = 2.512805f;
				parkingLot.position = _perf5443;
				var _perf5444 = parkingLot.position;
				_perf5444.z = -165.7382f;
				parkingLot.position = _perf5444;
				parkingLot.Rotate (0, 0, 0);
			} else if (UserPrefs.currentCarCounter == 2) {
				var _perf5445 = parkingLot.position;
				_perf5445.x = -40.55286f;
				parkingLot.position = _perf5445;
				var _perf5446 = parkingLot.position;
				_perf5446.y = 2.512805f;
				parkingLot.position = _perf5446;
				var _perf5447 = parkingLot.position;
				_perf5447.z = -165.7382f;
				parkingLot.position = _perf5447;
				parkingLot.Rotate (0, 0, 0);
			} else if (UserPrefs.currentCarCounter == 3) {
				var _perf5448 = parkingLot.position;
				_perf5448.x = 4.552105f;
				parkingLot.position = _perf5448;
				var _perf5449 = parkingLot.position;
				_perf5449.y = 16.075f;
				parkingLot.position = _perf5449;
				var _perf5450 = parkingLot.position;
				_perf5450.z = -75.24837f;
				parkingLot.position = _perf5450;
				parkingLot.Rotate (0, 0, 0);
			} else if (UserPrefs.currentCarCounter == 4) {
				// Car 4's spot (18.73033, 16.075, -75.24837) is also the final group's catch-all
				// spot.
				var _perf5451 = parkingLot.position;
				_perf5451.x = 18.73033f;
				parkingLot.position = _perf5451;
				var _perf5452 = parkingLot.position;
				_perf5452.y = 16.075f;
				parkingLot.position = _perf5452;
				var _perf5453 = parkingLot.position;
				_perf5453.z = -75.24837f;
				parkingLot.position = _perf5453;
				parkingLot.Rotate (0, 0, 0);
			} else {
				var _perf5454 = parkingLot.position;
				_perf5454.x = 31.95716f;
				parkingLot.position = _perf5454;
				var _perf5455 = parkingLot.position;
				_perf5455.y = 16.075f;
				parkingLot.position = _perf5455;
				var _perf5456 = parkingLot.position;
				_perf5456.z = -75.24837f;
				parkingLot.position = _perf5456;
				parkingLot.Rotate (0, 0, 0);
			}
		} else {
			// This block is reached for remainder 0 and for any remainder outside 1 through 23.
			// For example, if currentLevel were 48 and levelsPerEpisode 24, the remainder 0 lands
			// here.
			if (UserPrefs.currentCarCounter == 1) {
				var _perf5457 = parkingLot.position;
				_perf5457.x = 86.88648f;
				parkingLot.position = _perf5457;
				var _perf5458 = parkingLot.position;
				_perf5458.y = 16.075f;
				parkingLot.position = _perf5458;
				var _perf5459 = parkingLot.position;
				_perf5459.z = -68.15866f;
				parkingLot.position = _perf5459;
				parkingLot.Rotate (0, 90, 0);
			} else if (UserPrefs.currentCarCounter == 2) {
				// Cars 2 and 4 share x -49.78094, and cars 1 and 3 share x 86.88648. Within each
				// pair z differs by about 14 units: 13.93069 for cars 2 and 4, 14.00302 for cars 1
				// and 3.
				var _perf5460 = parkingLot.position;
				_perf5460.x = -49.78094f;
				parkingLot.position = _perf5460;
				var _perf5461 = parkingLot.position;
				_perf5461.y = 16.075f;
				parkingLot.position = _perf5461;
				var _perf5462 = parkingLot.position;
				_perf5462.z = -67.90905f;
				parkingLot.position = _perf5462;
				parkingLot.Rotate (0, 0, 0);
			} else if (UserPrefs.currentCarCounter == 3) {
				var _perf5463 = parkingLot.position;
				_perf5463.x = 86.88648f;
				parkingLot.position = _perf5463;
				var _perf5464 = parkingLot.position;
				_perf5464.y = 16.075f;
				parkingLot.position = _perf5464;
				var _perf5465 = parkingLot.position;
				_perf5465.z = -82.16168f;
				parkingLot.position = _perf5465;
				parkingLot.Rotate (0, 0, 0);
			} else if (UserPrefs.currentCarCounter == 4) {
				var _perf5466 = parkingLot.position;
				_perf5466.x = -49.78094f;
				parkingLot.position = _perf5466;
				var _perf5467 = parkingLot.position;
				_perf5467.y = 16.075f;
				parkingLot.position = _perf5467;
				var _perf5468 = parkingLot.position;
				_perf5468.z = -81.83974f;
				parkingLot.position = _perf5468;
				parkingLot.Rotate (0, 0, 0);
			} else {
				var _perf5469 = parkingLot.position;
				_perf5469.x = 18.73033f;
				parkingLot.position = _perf5469;
				var _perf5470 = parkingLot.position;
				_perf5470.y = 16.075f;
				parkingLot.position = _perf5470;
				var _perf5471 = parkingLot.position;
				_perf5471.z = -75.24837f;
				parkingLot.position = _perf5471;
				// Unlike the other cars in this group, a counter of 5 or more zeroes the
				// quaternion's y component instead of calling a zero Rotate.
				var _perf5472 = parkingLot.rotation;
				_perf5472.y = 0;
				parkingLot.rotation = _perf5472;
			}
		}
		
		// This runs after whichever branch was taken, including the level-1 and level-2 paths that
		// move nothing. It logs only the level remainder, not the car counter, so the console does
		// not show which car spot was used.
		Debug.Log ("UserPrefs.currentLevel%UserPrefs.levelsPerEpisode =  "+(UserPrefs.currentLevel%UserPrefs.levelsPerEpisode));
	}

}
