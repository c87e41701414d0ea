/*
 * Plays the Game level at thirty frames a second and checks flight, firing, the enemy schedule,
 * each enemy type, damage to the player, scoring and the effects, all through visible results.
 * Most tests start with Quiet, which loads the level, deactivates GameControl and keeps its
 * component, so only what the test spawns plays. Untouchable deactivates the player's hull so that
 * collisions cannot end the test. Shoot instantiates player bullets at a part's position and steps
 * one frame so they hit together. The game's static counters, such as enemyCount and B17count, are
 * set directly to steer the code under test.
 */
using System.Linq;
using UnityEngine;
using Xunit;
using Object = UnityEngine.Object;

// Jobs 2 to 11: the Game level, played from the example's builder.
public class GameTests : Played
{
	/// <summary>
	/// Holds the component Quiet found, because GameObject.Find skips inactive objects: once
	/// GameControl is deactivated, Control falls back to this field.
	/// </summary>
	static JS_GameControl control;
	static JS_GameControl Control => GameObject.Find("GameControl")?.GetComponent<JS_GameControl>() ?? control;
	/// <summary>
	/// Looked up on each use, so it yields null once the plane is destroyed, which the death checks
	/// rely on.
	/// </summary>
	static GameObject Player => GameObject.Find("Player");

	/// <summary>
	/// Set only by Quiet, so tests that use the default prefab through Shoot run Quiet first.
	/// </summary>
	static GameObject bullet;

	// The Game level with the schedule stopped, so that only what the test brings in plays.
	static void Quiet()
	{
		Play.Level("Game");
		control = Control;
		// Stopping GameControl halts its spawning, while its prefab fields stay readable through
		// the cached component.
		control.gameObject.active = false;
		bullet = Player.GetComponent<JS_Player>().BulletPrefab1;
	}

	// The player's hull no longer meets anything, for tests that must not end in its death.
	static void Untouchable() { GameObject.Find("PlayerTrigger").active = false; }

	static GameObject Spawn(GameObject prefab, Vector3 at) => Object.Instantiate(prefab, at, Quaternion.identity);

	// Bullets of a prefab at a point, all overlapping it on the next frame.
	static void Shoot(GameObject prefab, Vector3 at, int bullets)
	{
		for (int i = 0; i < bullets; i++) Spawn(prefab, at);
		PlayerLoop.Frame(1 / 30f);
	}

	static void Shoot(Vector3 at, int bullets) { Shoot(bullet, at, bullets); }

	static int Count(string name) => PlayerLoop.Objects().Count(go => go.name == name);
	static int Score => PlayerPrefs.GetInt("Player Score");

	[Fact]
	public void FlightMovesAndBanksThePlaneStopsAtTheZoneAndTheCameraFollows()
	{
		Quiet();
		// Thirty frames with A held must carry the plane past x = 3 and bank it to 340 degrees,
		// twenty degrees the other way round.
		PlayerLoop.Key(KeyCode.A, true);
		Play.Seconds(1);
		Assert.True(Player.transform.position.x > 3);
		Assert.Equal(340, Player.transform.localEulerAngles.z, 1);
		Play.Seconds(4);
		// Four more seconds with A still held leave x between 23.2 and 24, so the plane has
		// stopped at the zone edge, and y stays exactly 0.
		Assert.InRange(Player.transform.position.x, 23.2f, 24);
		Assert.Equal(0, Player.transform.position.y);
		// The camera stops at x = 10 while the plane is near 24.
		Assert.Equal(10, GameObject.Find("Main Camera").transform.position.x);
		PlayerLoop.Key(KeyCode.A, false);
		PlayerLoop.Key(KeyCode.W, true);
		Play.Seconds(1);
		Assert.True(Player.transform.position.z < 5);
		// After a second of W the camera trails the plane by exactly 15 on z, to three decimals.
		Assert.Equal(Player.transform.position.z + 15, GameObject.Find("Main Camera").transform.position.z, 3);
		PlayerLoop.Key(KeyCode.W, false);
		float x = Player.transform.position.x;
		for (int i = 0; i < 30; i++)
		{
			PlayerLoop.Touch(130, 100, TouchPhase.Stationary);
			PlayerLoop.Frame(1 / 30f);
		}
		Assert.True(Player.transform.position.x < x);
	}

	[Fact]
	public void FiringGivesAVolleyEachFifthOfASecondAndTheGunsUpgrade()
	{
		// The kills of a won round don't carry into the next.
		JS_Player.enemyCount = 120;
		Quiet();
		PlayerLoop.Key(KeyCode.LeftControl, true);
		Play.Seconds(0.6f);
		// Eighteen frames of held fire must give exactly three single bullets, one volley per
		// fifth of a second.
		Assert.Equal(3, Count("PlayerBullet1(Clone)"));
		PlayerLoop.Key(KeyCode.LeftControl, false);
		Play.Seconds(2);
		Assert.Equal(0, Count("PlayerBullet1(Clone)"));
		int[] volley = new int[4];
		// Two kills in one frame can step past a threshold.
		int[] kills = { 0, 16, 61, 111 };
		for (int g = 0; g < 4; g++)
		{
			JS_Player.enemyCount = kills[g];
			// The 0.3 s wait before each touch is longer than the volley interval, so each touch
			// fires a fresh volley whose size depends only on the kill count just set.
			Play.Seconds(0.3f);
			int before = Count("PlayerBullet1(Clone)");
			PlayerLoop.Touch(390, 100, TouchPhase.Stationary);
			PlayerLoop.Frame(1 / 30f);
			volley[g] = Count("PlayerBullet1(Clone)") - before;
		}
		Assert.Equal(new[] { 1, 2, 3, 4 }, volley);
		// With BulletKiller off, bullets from the last volley still exist after 2.8 s and are gone
		// 0.4 s later, so their own lifetime ends in that window.
		GameObject.Find("BulletKiller").active = false;
		Play.Seconds(2.8f);
		Assert.NotEqual(0, Count("PlayerBullet1(Clone)"));
		Play.Seconds(0.4f);
		Assert.Equal(0, Count("PlayerBullet1(Clone)"));
	}

	[Fact]
	public void TheScheduleRunsWavesThenBombersTheBossAndTheEnd()
	{
		Play.Level("Game");
		Untouchable();
		// The full schedule runs here: the first harmless fighter comes between 4.9 s and 5.1 s,
		// five are out by 9.3 s, and the first attacking fighter by 13.1 s, which also sets Bonus
		// Score to 1.
		Play.Seconds(4.9f);
		Assert.Equal(0, Count("UnharmedEnemy"));
		Play.Seconds(0.2f);
		Assert.Equal(1, Count("UnharmedEnemy"));
		Play.Seconds(4.2f);
		Assert.Equal(5, Count("UnharmedEnemy"));
		Assert.Equal(0, Count("AttackEnemy"));
		Play.Seconds(3.8f);
		Assert.Equal(1, Count("AttackEnemy"));
		Assert.Equal(1, PlayerPrefs.GetInt("Bonus Score"));
		Assert.False(Control.endWave);
		// The first bomber appears between 64.8 s and 65.2 s, with B17count then at 27.
		Play.Seconds(51.7f);
		Assert.Equal(0, Count("B17"));
		Play.Seconds(0.4f);
		Assert.Equal(1, Count("B17"));
		Assert.Equal(27, JS_GameControl.B17count);

		// Setting the counter skips ahead: from 26 it falls to 25 within 3.1 s, and a bomber is
		// past x = -11 by then.
		JS_GameControl.B17count = 26;
		Play.Seconds(3.1f);
		Assert.Equal(25, JS_GameControl.B17count);
		Assert.Contains(PlayerLoop.Objects(), go => go.name == "B17" && go.transform.position.x < -11);
		// At 2 the boss and its alarm come within 5.1 s, and the counter falls to 1.
		JS_GameControl.B17count = 2;
		Play.Seconds(5.1f);
		Assert.Equal(1, Count("BossPlane"));
		Assert.Equal(1, Count("Alarm"));
		Assert.Equal(1, JS_GameControl.B17count);
		// At 0 Restart appears on the next frame; after 4.8 s the fader is over half opaque with
		// Game still loaded, and 0.3 s later WinLose is loaded.
		JS_GameControl.B17count = 0;
		PlayerLoop.Frame(1 / 30f);
		Assert.Equal(1, Count("Restart(Clone)"));
		Play.Seconds(4.8f);
		Assert.True(GameObject.Find("FadeInOut").GetComponent<Renderer>().material.color.a > 0.5f);
		Assert.Equal("Game", Application.loadedLevelName);
		Play.Seconds(0.3f);
		Assert.Equal("WinLose", Application.loadedLevelName);
	}

	[Fact]
	public void WavesStartOnlyOnTheirCountsAndBombersComeInPairsAtFourteen()
	{
		Play.Level("Game");
		Untouchable();
		// At 13 nothing spawns for ten seconds, though the full schedule sent its first fighter at
		// five, and the counter is left unchanged.
		JS_GameControl.B17count = 13;
		Play.Seconds(10);
		Assert.Equal(0, Count("UnharmedEnemy") + Count("B17"));
		Assert.Equal(13, JS_GameControl.B17count);
		JS_GameControl.B17count = 11;
		PlayerLoop.Frame(1 / 30f);
		Assert.Equal(1, Count("UnharmedEnemy"));
		// At 14 two bombers arrive within 5.1 s, and the counter falls by two, to 12.
		JS_GameControl.B17count = 14;
		Play.Seconds(5.1f);
		Assert.Equal(2, Count("B17"));
		Assert.Equal(12, JS_GameControl.B17count);
	}

	/// <summary>
	/// Walks a slash-separated path of child names and returns the last one's world position; a
	/// missing name leaves t null, and the next step throws a NullReferenceException.
	/// </summary>
	static Vector3 Part(GameObject plane, string path)
	{
		Transform t = plane.transform;
		foreach (string name in path.Split('/')) t = t.Find(name);
		return t.position;
	}

	[Fact]
	public void HarmlessFightersWeaveFlyOffDieOfThreeHitsAndDieRammingThePlayer()
	{
		Quiet();
		// Turned 180 degrees at z = 30, its weave value changes within 0.5 s, and it is destroyed
		// within two seconds, after which UECcount reads 6.
		GameObject away = Object.Instantiate(Control.unharmEnemy, new Vector3(15, 0, 30), Quaternion.Euler(0, 180, 0));
		float weave = away.GetComponent<JS_SE_harmless>().posukis;
		Play.Seconds(0.5f);
		Assert.NotEqual(weave, away.GetComponent<JS_SE_harmless>().posukis);
		Play.Seconds(1.5f);
		Assert.True(away == null);
		Assert.Equal(6, JS_GameControl.UECcount);

		GameObject e = Spawn(Control.unharmEnemy, new Vector3(0, 0, -20));
		// Two bullets leave the fighter alive and unscored; three more destroy it for 10 points,
		// one kill, one explosion and six smoke parts.
		Shoot(Part(e, "Trigger"), 2);
		Assert.True(e != null);
		Assert.Equal(0, Score);
		Shoot(Part(e, "Trigger"), 3);
		Assert.True(e == null);
		Assert.Equal(10, Score);
		Assert.Equal(1, JS_Player.enemyCount);
		Assert.Equal(1, Count("Explosion(Clone)"));
		Assert.Equal(6, Count("SmokesPart(Clone)"));

		// A fighter spawned on the plane destroys both on the next frame and adds nothing to the
		// score.
		GameObject ram = Spawn(Control.unharmEnemy, Player.transform.position);
		PlayerLoop.Frame(1 / 30f);
		Assert.True(ram == null);
		Assert.True(Player == null);
		Assert.Equal(10, Score);
	}

	[Fact]
	public void AttackingFightersTurnFromThePlayerFireOnceInRangeDieOfThreeHitsAndExpire()
	{
		Quiet();
		Untouchable();
		GameObject e = Spawn(Control.attackEnemy, new Vector3(5, 0, -30));
		PlayerLoop.Frame(1 / 30f);
		Vector3 toPlayer = Player.transform.position - e.transform.position;
		// A dot product below -0.99 times the distance puts the fighter's nose within about 8
		// degrees (arccos 0.99) of straight away from the player.
		Assert.True(Vector3.Dot(e.transform.forward, toPlayer) < -0.99f * toPlayer.magnitude);
		// It fires within five seconds, within 18 units of the player, and its bullet closes more
		// than 3.5 units in the next second with no second shot.
		Assert.True(Play.Until(() => Count("EnemyBullet(Clone)") == 1, 5));
		Assert.True(Vector3.Distance(e.transform.position, Player.transform.position) < 18);
		GameObject shot = GameObject.Find("EnemyBullet(Clone)");
		float before = Vector3.Distance(shot.transform.position, Player.transform.position);
		Play.Seconds(1);
		Assert.True(Vector3.Distance(shot.transform.position, Player.transform.position) < before - 3.5f);
		Assert.Equal(1, Count("EnemyBullet(Clone)"));
		Shoot(Part(e, "Trigger"), 3);
		Assert.True(e == null);
		Assert.Equal(30, Score);
		Assert.Equal(1, JS_GameControl.AECcount);

		// An attacking fighter left alone is destroyed between 9.9 s and 10.1 s after spawning.
		GameObject late = Spawn(Control.attackEnemy, new Vector3(-20, 0, -60));
		Play.Seconds(9.9f);
		Assert.True(late != null);
		Play.Seconds(0.2f);
		Assert.True(late == null);
		Assert.Equal(0, JS_GameControl.AECcount);
	}

	[Fact]
	public void BombersSlowToTheirStopTurnTheirGunsFireAndCrashAfterFourLosses()
	{
		Quiet();
		Untouchable();
		GameObject b = Spawn(Control.B17Plane, new Vector3(0, 0, -40));
		// SetPoint gives the stopping z: the bomber keeps moveSpeed 10 for two seconds, reaches 0
		// within twenty, and halts between z = -5 and -4.
		b.SendMessage("SetPoint", -5f);
		Play.Seconds(2);
		Assert.Equal(10, b.GetComponent<JS_B17_Handle>().moveSpeed);
		Assert.True(Play.Until(() => b.GetComponent<JS_B17_Handle>().moveSpeed == 0, 20));
		Assert.InRange(b.transform.position.z, -5, -4);
		float weave = b.transform.position.x;
		Play.Seconds(2);
		Assert.NotEqual(weave, b.transform.position.x);
		Assert.Equal(0, b.transform.position.y);
		Transform gun = b.transform.Find("Gun");
		float yaw = Quaternion.LookRotation(Player.transform.position - gun.position).eulerAngles.y;
		Assert.Equal((int)yaw, gun.localEulerAngles.z, 1);
		GameObject flak = GameObject.Find("EnemyBullet2(Clone)");
		float before = Vector3.Distance(flak.transform.position, Player.transform.position);
		Play.Seconds(0.5f);
		// With precision 0 both sides round to whole units, so the flak closes about 2 units in
		// half a second at a height near 1.
		Assert.Equal(before - 2, Vector3.Distance(flak.transform.position, Player.transform.position), 0);
		Assert.Equal(1, flak.transform.position.y, 1);

		// Nine bullets leave GunTrigger in place; the tenth takes it, for a score of 50 and bomber
		// health 3.
		Shoot(Part(b, "Gun/GunTrigger"), 9);
		Assert.NotNull(b.transform.Find("Gun").Find("GunTrigger"));
		Shoot(Part(b, "Gun/GunTrigger"), 1);
		Assert.Equal(50, Score);
		Assert.Equal(3, b.GetComponent<JS_B17_Handle>().health);
		Shoot(Part(b, "Propeller"), 10);
		Assert.Equal(75, Score);
		Shoot(Part(b, "Gun"), 10);
		// The last two losses in one frame still count the bomber.
		foreach (GameObject p in PlayerLoop.Objects().Where(go => go.name == "Propeller").Take(2).ToList())
			for (int i = 0; i < 10; i++) Spawn(bullet, p.transform.position);
		PlayerLoop.Frame(1 / 30f);
		// After the gun volley and the two propellers hit in one frame the counter reads 26, and a
		// further propeller volley does not lower it again.
		Assert.Equal(26, JS_GameControl.B17count);
		Shoot(Part(b, "Propeller"), 10);
		Assert.Equal(26, JS_GameControl.B17count);
		float y = b.transform.position.y;
		Play.Seconds(1);
		// The wreck drops more than 2 units in a second and is destroyed within thirty seconds.
		Assert.True(b.transform.position.y < y - 2);
		Assert.True(Play.Until(() => b == null, 30));
	}

	[Fact]
	public void TheBossOpensItsHatchAtSevenArmsItsEnginesAndMiddleGunAndIsWonAtTheEnd()
	{
		Quiet();
		Untouchable();
		GameObject boss = Spawn(Control.BossPrefab, new Vector3(0, 0, -60));
		var handle = boss.GetComponent<JS_BossPlane_Handle>();
		// The boss stops within ten seconds; four ten-bullet volleys on its gun trigger then give
		// 1000 points and health 6.
		Assert.True(Play.Until(() => handle.moveSpeed == 0, 10));
		for (int i = 0; i < 4; i++) Shoot(Part(boss, "Gun/GunTrigger"), 10);
		Assert.Equal(1000, Score);
		Assert.Equal(6, handle.health);
		Shoot(Part(boss, "Engine1"), 10);
		Assert.NotNull(boss.transform.Find("Engine1"));
		// Within 8.1 s the local y of dangtis drops by 8, compared to whole units.
		float hatch = handle.dangtis.transform.localPosition.y;
		Play.Seconds(8.1f);
		Assert.Equal(hatch - 8, handle.dangtis.transform.localPosition.y, 0);
		var gun = handle.midleGun.GetComponent<JS_BossPlane_MidleGun>();
		// The middle gun activates within ten seconds with no bullets out, then fires two within
		// seven, which close on the player in one frame.
		Assert.True(Play.Until(() => gun.activate, 10));
		Assert.Equal(0, Count("EnemyBullet3(Clone)"));
		Assert.True(Play.Until(() => Count("EnemyBullet3(Clone)") == 2, 7));
		GameObject shot = GameObject.Find("EnemyBullet3(Clone)");
		float before = Vector3.Distance(shot.transform.position, Player.transform.position);
		PlayerLoop.Frame(1 / 30f);
		Assert.True(Vector3.Distance(shot.transform.position, Player.transform.position) < before);

		// The trigger survives a volley before the engines fall; after four engine volleys the
		// score is 2600 and health 1.
		Shoot(Part(boss, "MidleGunTrigger"), 10);
		Assert.NotNull(boss.transform.Find("MidleGunTrigger"));
		for (int i = 1; i <= 4; i++) Shoot(Part(boss, "Engine" + i), 10);
		Assert.Equal(2600, Score);
		Assert.Equal(1, handle.health);
		// A last volley on the trigger sets Game Win to 1, adds 1000 points for 3600, and stops
		// the gun.
		Shoot(Part(boss, "MidleGunTrigger"), 10);
		Assert.Equal(1, PlayerPrefs.GetInt("Game Win"));
		Assert.Equal(3600, Score);
		Assert.False(gun.activate);
		Assert.Equal(26, JS_GameControl.B17count);
		Assert.True(Play.Until(() => boss == null, 30));
	}

	/// <summary>
	/// Fires at the hull's position, so an enemy prefab hits the player within one frame.
	/// </summary>
	static void Hit(GameObject bulletPrefab, int bullets) { Shoot(bulletPrefab, GameObject.Find("PlayerTrigger").transform.position, bullets); }

	[Fact]
	public void EnemyBulletsCostHealthSmokeTheEnginesThenKillThePlayerAndEndTheRound()
	{
		Quiet();
		var hull = Play.Get<JS_PlayerTrigger>("PlayerTrigger");
		GameObject small = control.attackEnemy.GetComponent<JS_SE_attack>().bulletPrefab;
		GameObject flak = control.B17Plane.transform.Find("Gun").GetComponent<JS_B17_Gun>().bulletPrefab;
		// One small bullet leaves health at 29 and ten flak at 19, one each; the first engine
		// smoke shows at 19, the second at 9.
		Hit(small, 1);
		Assert.Equal(29, hull.health);
		Hit(flak, 10);
		Assert.Equal(19, hull.health);
		Assert.NotNull(GameObject.Find("EngineSmokes1"));
		Assert.Null(GameObject.Find("EngineSmokes2"));
		Hit(flak, 10);
		Assert.NotNull(GameObject.Find("EngineSmokes2"));
		JS_Player.enemyCount = 5;
		PlayerPrefs.SetInt("Game Win", 1);
		// Nine more flak take health from 9 to 0: the plane dies, Restart appears, and the preset
		// kills and Game Win are cleared.
		Hit(flak, 9);
		Assert.True(Player == null);
		Assert.Equal(1, Count("Restart(Clone)"));
		Assert.Equal(0, JS_Player.enemyCount);
		Assert.Equal(0, PlayerPrefs.GetInt("Game Win"));
		Assert.Equal(6, Count("SmokesPart(Clone)"));
		Play.Seconds(4.8f);
		Assert.True(GameObject.Find("FadeInOut").GetComponent<Renderer>().material.color.a > 0.5f);
		Play.Seconds(0.3f);
		Assert.Equal("WinLose", Application.loadedLevelName);
	}

	[Fact]
	public void TheBossMiddleGunsBulletKillsAtFullHealth()
	{
		Quiet();
		GameObject big = control.BossPrefab.transform.Find("MidleGun").GetComponent<JS_BossPlane_MidleGun>().bulletPrefab;
		Hit(big, 1);
		Assert.True(Player == null);
		Assert.Equal(1, Count("Restart(Clone)"));
	}

	[Fact]
	public void ScoreIsShownAndKeptAndAttackingPatternsGiveBonusTime()
	{
		PlayerPrefs.SetInt("Game Win", 1);
		Quiet();
		Play.Seconds(0.1f);
		Assert.Equal(0, PlayerPrefs.GetInt("Game Win"));
		Shoot(Part(Spawn(control.unharmEnemy, new Vector3(0, 0, -20)), "Trigger"), 3);
		Shoot(Part(Spawn(control.attackEnemy, new Vector3(10, 0, -40)), "Trigger"), 3);
		// A harmless kill (10) plus an attacking kill (30) shows "40", drawn within the screen's
		// height.
		Assert.Equal("40", Play.Get<GUIText>("ScoreControl").text);
		Assert.InRange(Play.Get<GUIText>("ScoreControl").pixelOffset.y, 0, Screen.height);
		Assert.Equal(40, Score);
		control.AEC5();
		control.AEC8();
		Assert.Equal(2, PlayerPrefs.GetInt("Bonus Score"));
	}

	[Fact]
	public void EffectsFadeScrollClipSpinAndFollow()
	{
		Quiet();
		var hull = Play.Get<JS_PlayerTrigger>("PlayerTrigger");
		GameObject part = Spawn(hull.explosionPrefab, new Vector3(0, 0, -10));
		GameObject puff = Spawn(hull.explosionSmokes, new Vector3(0, 0, -10));
		Transform smoke = puff.transform.Find("Smoke");
		// The puff lives fifteen frames and is destroyed on the sixteenth; its Smoke child
		// outlives it but no longer emits.
		Play.Seconds(15 / 30f);
		Assert.True(puff != null && smoke.GetComponent<ParticleEmitter>().emit);
		PlayerLoop.Frame(1 / 30f);
		Assert.True(puff == null);
		Assert.False(smoke.GetComponent<ParticleEmitter>().emit);
		// The explosion drifts toward positive z; Fire stops emitting within a second, the
		// explosion is gone 1.1 s later, and Fire outlives it.
		Assert.True(part.transform.position.z > -10);
		Transform fire = part.transform.Find("Fire");
		Play.Seconds(1);
		Assert.False(fire.GetComponent<ParticleEmitter>().emit);
		Assert.True(part != null);
		Play.Seconds(1.1f);
		Assert.True(part == null);
		Assert.True(fire != null);

		Material fader = GameObject.Find("FadeInOut").GetComponent<Renderer>().material;
		// About 2.6 s after loading the fader's alpha is between 3.6 and 3.75; after FadeOut it is
		// 0.1 to 0.4 at 3.5 s and 1.5 two seconds later.
		Assert.InRange(fader.color.a, 3.6f, 3.75f);
		Play.Seconds(8);
		Assert.Equal(0, fader.color.a);
		GameObject.Find("FadeInOut").SendMessage("FadeOut");
		Play.Seconds(3.5f);
		Assert.InRange(fader.color.a, 0.1f, 0.4f);
		Play.Seconds(2);
		Assert.Equal(1.5f, fader.color.a);

		Vector2 water = GameObject.Find("Water").GetComponent<Renderer>().material.GetTextureOffset("_MainTex");
		// The water scrolls at 0.1 per second on y and a seventh of that on x.
		Assert.Equal(Time.time * 0.1f, water.y, 3);
		Assert.Equal(Time.time * 0.1f / 7, water.x, 3);
		GameObject plain = new GameObject("PlainWater");
		plain.AddComponent<Renderer>();
		plain.AddComponent<JS_UVScroller>();
		PlayerLoop.Frame(1 / 30f);
		Assert.True(float.IsFinite(plain.GetComponent<Renderer>().material.GetTextureOffset("_MainTex").x));

		Camera cam = Play.Get<Camera>("Main Camera");
		Vector3 onWater = cam.worldToCameraMatrix.MultiplyPoint(new Vector3(3, -5, 0));
		Vector4 clip = cam.projectionMatrix * new Vector4(onWater.x, onWater.y, onWater.z, 1);
		// Normalised depth -1 puts the point (3, -5, 0) on the near clip plane of Unity's
		// OpenGL-style projection.
		Assert.Equal(-1, clip.z / clip.w, 3);

		GameObject b = Spawn(control.B17Plane, new Vector3(0, 0, -60));
		Transform prop = b.transform.Find("Propeller");
		PlayerLoop.Frame(1 / 30f);
		// One 1/30 s frame turns the propeller 24 degrees, 720 degrees a second.
		Assert.Equal(24, prop.localEulerAngles.z, 2);

		// Holding D for a second takes the plane past x = -1, with CameraTarget exactly on it.
		PlayerLoop.Key(KeyCode.D, true);
		Play.Seconds(1);
		Assert.Equal(Player.transform.position, GameObject.Find("CameraTarget").transform.position);
		Assert.True(Player.transform.position.x < -1);
	}
}
