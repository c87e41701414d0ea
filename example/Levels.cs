// The host's part of the five scenes that src/ loads by name: each builder makes the objects that the scene's
// scripts find, send to or are handed, with inspector values that let them play. Textures, clips and
// materials are blank placeholders. Geometry: y is up, the camera looks down toward -z, so the top of the
// screen is -z and its left is +x; planes and bullets that face away from their target fly with a negative speed.
using UnityEngine;

public static class Levels
{
	/// <summary>
	/// Program.Main calls this before it loads "Main", so each of the five names below is already
	/// registered with PlayerLoop when that scene or a later one is loaded.
	/// </summary>
	public static void Register()
	{
		PlayerLoop.Level("Main", Menu);
		PlayerLoop.Level("Game", Game);
		PlayerLoop.Level("WinLose", WinLose);
		PlayerLoop.Level("Score", Score);
		PlayerLoop.Level("HiScores", HiScores);
	}

	/// <summary>
	/// The parent is set before localPosition, so `at` counts from the parent's origin; with no
	/// parent it is a world position. The rotation starts at identity, so local forward is +z until
	/// something turns it.
	/// </summary>
	static GameObject Obj(string name, Vector3 at = default, GameObject parent = null, string tag = "Untagged")
	{
		var go = new GameObject(name) { tag = tag };
		go.transform.parent = parent?.transform;
		go.transform.localPosition = at;
		go.transform.localRotation = Quaternion.identity;
		return go;
	}

	/// <summary>
	/// Add, Tex and Clip are shorthands; a texture or clip carries only its name, which is what
	/// Program's show command prints for a GUITexture.
	/// </summary>
	static T Add<T>(GameObject go) where T : Component => go.AddComponent<T>();
	static Texture Tex(string name) => new Texture { name = name };
	static AudioClip Clip(string name) => new AudioClip { name = name };

	// A touch button: a GUITexture at that pixel inset, with the script's textures and sound.
	static GameObject Button<T>(string name, float x, float y) where T : MonoBehaviour
	{
		GameObject go = Obj(name);
		// With the object at the origin, the stub's HitTest takes x from 140 to below 340 and y
		// from 400 to below 480 for StartGame. The buttons are stacked 100 pixels apart and are 80
		// tall, so their rects leave 20-pixel gaps and never overlap.
		Add<GUITexture>(go).pixelInset = new Rect(x, y, 200, 80);
		// T is only known to be a MonoBehaviour, so its fields are set by name through dynamic. A
		// script that lacks mainTex, altTex or shootSound fails here at run time with a binder
		// error, not when this file is compiled.
		dynamic b = Add<T>(go);
		b.mainTex = Tex(name);
		b.altTex = Tex(name + " pressed");
		b.shootSound = Clip("click");
		return go;
	}

	static void Menu()
	{
		GameObject title = Obj("Title");
		Add<GUITexture>(title).texture = Tex("title");
		Add<JS_Title>(title);
		Button<JS_StartGame>("StartGame", 140, 400);
		Button<JS_GoToHiScores>("HiScores", 140, 300);
		Button<JS_ExitGame>("Exit", 140, 200);
	}

	static void WinLose()
	{
		// The handler is given the Retry and Score buttons and both banners; the Exit button is
		// made but not passed to it.
		var handler = Add<JS_Handler>(Obj("Handler"));
		handler.retryButton = Button<JS_Retry>("Retry", 140, 400);
		handler.scoresButton = Button<JS_GoToScore>("Score", 140, 300);
		Button<JS_ExitToMain>("Exit", 140, 200);
		handler.winBander = Banner("WinBanner");
		handler.loseBaner = Banner("LoseBanner");
	}

	static GameObject Banner(string name)
	{
		GameObject go = Obj(name);
		Add<GUITexture>(go).texture = Tex(name);
		go.GetComponent<GUITexture>().pixelInset = new Rect(40, 520, 400, 200);
		// Both banners start inactive and are placed over the same 400x200 rect, so only the
		// handler's own code can bring either into view.
		go.active = false;
		return go;
	}

	static void Score()
	{
		// One skin is shared by all four GUI scripts of the scene: the name warning, the network
		// warning, the confirm dialog and the player form.
		var skin = new GUISkin();
		GameObject form = Obj("PlayerButton");
		var player = Add<JS_PlayerButton>(form);
		GameObject nameWarning = Obj("NameWarning");
		var w = Add<JS_NameWarning>(nameWarning);
		w.customSkin = skin;
		w.aTexture = Tex("warning");
		GameObject confirm = Obj("ConfirmSendData");
		var send = Add<JS_ConfirmSendData>(confirm);
		GameObject networkWarning = Obj("Warning");
		var n = Add<JS_Warning>(networkWarning);
		n.customSkin = skin;
		n.aTexture = Tex("warning");
		n.confirmButton = confirm;
		send.customSkin = skin;
		send.formGUI = form;
		send.warningGUI = networkWarning.transform;
		player.customSkin = skin;
		player.confirmObject = confirm.transform;
		player.wrnObject = nameWarning;
		// The chained assignment hides the three dialogs after they are all wired. Only the player
		// form, among the GUI objects, starts active.
		nameWarning.active = confirm.active = networkWarning.active = false;
		// Score and HiScores each build their own HighScore object, so neither scene depends on an
		// object left over from the other.
		Add<iXHighScoreBinding>(Obj("HighScore"));
	}

	static void HiScores()
	{
		Add<iXHighScoreBinding>(Obj("HighScore"));
		Add<JS_HiScores>(Obj("HiScores")).customSkin = new GUISkin();
	}

	// Prefabs: objects outside the scene until instantiated.
	static GameObject Prefab(System.Func<GameObject> build) => PlayerLoop.Asset(build);

	static GameObject Emitter(string name, GameObject parent = null)
	{
		// At zero local position, so the emitter sits on its parent's origin.
		GameObject go = Obj(name, Vector3.zero, parent);
		Add<ParticleEmitter>(go);
		return go;
	}

	static GameObject Sphere(GameObject go, float radius)
	{
		// Returns the object it was given, so a call can wrap Obj inline, as Bullet and the
		// triggers do.
		Add<Collider>(go).radius = radius;
		return go;
	}

	static GameObject Bullet<T>(string tag, float speed) where T : MonoBehaviour
	{
		// The name and the tag are the same string, so a bullet found by either test is the same
		// kind.
		GameObject b = Sphere(Obj(tag, Vector3.zero, null, tag), 0.5f);
		dynamic script = Add<T>(b);
		script.bulletSpeed = speed;
		return b;
	}

	/// <summary>
	/// Game assigns these five first, before any Prefab call whose builder reads them (Fighter and
	/// Part do). They therefore hold this load's prefabs whether PlayerLoop.Asset runs a builder at
	/// once or later; loading Game again replaces them.
	/// </summary>
	static GameObject explosion, smokes, impact, lightFlash, fire;

	static void Game()
	{
		explosion = Prefab(() =>
		{
			GameObject e = Obj("Explosion");
			var part = Add<JS_ExplosionPart>(e);
			part.moveSpeed = 5;
			part.slowDown = 4;
			part.lifeTime = 1;
			Emitter("Smokes", e);
			Emitter("Fire", e);
			return e;
		});
		smokes = Prefab(() =>
		{
			GameObject s = Obj("SmokesPart");
			Add<SmokesPart>(s);
			Emitter("Smoke", s);
			return s;
		});
		impact = Prefab(() => Obj("Impact"));
		lightFlash = Prefab(() => Obj("Light"));
		fire = Prefab(() => Emitter("Fire"));
		GameObject engineSmokes = Prefab(() => Emitter("EngineSmokes"));
		GameObject restart = Prefab(() =>
		{
			GameObject r = Obj("Restart");
			Add<JS_Restart>(r);
			return r;
		});

		GameObject fader = Obj("FadeInOut");
		// The stub's material starts white; this makes the fader opaque black.
		Add<Renderer>(fader).material.color = new Color(0, 0, 0, 1);
		Add<JS_FadeInOut>(fader);
		GameObject scoreControl = Obj("ScoreControl");
		Add<GUIText>(scoreControl);
		Add<JS_ScoreCollector>(scoreControl);

		// Player starts at z 10, below the screen centre; the enemy spawn points and formation
		// places further down lie at z -30 to -70, toward the top.
		GameObject player = Obj("Player", new Vector3(0, 0, 10), null, "Player");
		var plane = Add<JS_Player>(player);
		Add<AudioSource>(player);
		plane.moveSpeed = 10;
		plane.pozicija = player.transform;
		plane.shootSound = Clip("shoot");
		// Gun offsets are local to the plane: the middle gun sits 2 units toward -z. The left pair
		// sits at +x (1.5 then 3) and the right pair mirrors it at -x, with the inner guns 1 unit
		// forward of the outer ones.
		plane.MidleGun = Obj("MidleGun", new Vector3(0, 0, -2), player).transform;
		plane.LeftGun1 = Obj("LeftGun1", new Vector3(1.5f, 0, -1), player).transform;
		plane.LeftGun2 = Obj("LeftGun2", new Vector3(3, 0, 0), player).transform;
		plane.RightGun1 = Obj("RightGun1", new Vector3(-1.5f, 0, -1), player).transform;
		plane.RightGun2 = Obj("RightGun2", new Vector3(-3, 0, 0), player).transform;
		// The bullet keeps identity rotation, facing +z, while its targets lie toward -z, hence
		// the speed of -40.
		plane.BulletPrefab1 = Prefab(() => Bullet<JS_PlayerBullet_1>("PlayerBullet1", -40));
		Obj("PlayerTarget", Vector3.zero, player);
		// The hull is tagged Player like its parent and is a separate child. myParent below points
		// to the root, not to this trigger.
		GameObject hull = Sphere(Obj("PlayerTrigger", Vector3.zero, player, "Player"), 1.5f);
		var hit = Add<JS_PlayerTrigger>(hull);
		hit.explosionPoint = hull.transform;
		hit.explosionPrefab = explosion;
		hit.explosionSmokes = smokes;
		// The two engine-smoke places sit at x ±1, one unit toward +z, behind the hull's centre on
		// the screen.
		hit.engineSmokePlace1 = Obj("EngineSmokePlace1", new Vector3(1, 0, 1), player).transform;
		hit.engineSmokePlace2 = Obj("EngineSmokePlace2", new Vector3(-1, 0, 1), player).transform;
		hit.engineSmokes = engineSmokes;
		hit.myParent = player;
		hit.restart = restart;
		hit.smokes1Enabled = hit.smokes2Enabled = true;
		hit.impacPrefab = impact;

		GameObject cameraTarget = Obj("CameraTarget");
		Add<FollowTransform>(cameraTarget).targetTransform = player.transform;
		GameObject water = Obj("Water", new Vector3(0, -5, 0));
		Add<Renderer>(water);
		Add<JS_UVScroller>(water).xOffset = 7;
		GameObject cam = Obj("Main Camera", new Vector3(0, 40, 25));
		// Euler applies x before y. Turning 60 about x takes forward (0,0,1) to (0,-0.87,0.5), and
		// the 180 yaw then takes it to (0,-0.87,-0.5). Screen right ends along -x, and screen up
		// along (0,0.5,-0.87).
		cam.transform.localEulerAngles = new Vector3(60, 180, 0);
		Add<Camera>(cam);
		var follow = Add<JS_Camera>(cam);
		follow.virsutinisRezis = 35;
		follow.apatinisRezis = 15;
		follow.kairysisRezis = -10;
		follow.desinysisRezis = 10;
		follow.targetPoint = cameraTarget.transform;
		Add<ObliqueNear>(cam).plane = water.transform;

		GameObject fireButton = Obj("FireButton");
		Add<GUITexture>(fireButton).texture = Tex("fire");
		Add<JS_FireButton>(fireButton).playerObj = player;
		GameObject stick = Obj("Joystick");
		// Per the stub Joystick, the rect's centre is (90,100). A touch at (115,125) reads
		// (0.5,0.5). A touch at x 140 or y 150 falls outside, because Rect.Contains excludes the
		// far edges.
		Add<GUITexture>(stick).pixelInset = new Rect(40, 50, 100, 100);
		stick.GetComponent<GUITexture>().texture = Tex("joystick");
		plane.moveJoystick = Add<Joystick>(stick);
		GameObject hood = Obj("Hood");
		Add<GUITexture>(hood).texture = Tex("hood");
		Add<JS_HoodPos>(hood);
		// A sphere of radius 35 centred at z -95 spans z -130 to -60 along the centre line.
		Add<JS_BulletKiller>(Sphere(Obj("BulletKiller", new Vector3(0, 0, -95)), 35));

		GameObject enemyBullet = Prefab(() => Bullet<JS_EnemyBullet>("EnemyBullet", 0));
		GameObject gunBullet = Prefab(() => Bullet<JS_EnemyBullet>("EnemyBullet2", 0));
		// All three enemy bullets are built by Bullet; only the boss's has a nonzero speed.
		GameObject bossBullet = Prefab(() => Bullet<JS_EnemyBulletBoss>("EnemyBullet3", -15));

		GameObject control = Obj("GameControl");
		var game = Add<JS_GameControl>(control);
		game.restart = restart;
		game.alarmSound = Prefab(() => { GameObject a = Obj("Alarm"); Add<AudioSource>(a); return a; });
		game.scoreObject = scoreControl;
		game.unharmEnemy = Prefab(() => Fighter<JS_SE_harmless, JS_UEC_Trigger>("UnharmedEnemy", -12));
		game.attackEnemy = Prefab(() =>
		{
			// The attack enemy is a Fighter plus these extras; GetComponent fetches the script
			// that Fighter added through dynamic.
			GameObject e = Fighter<JS_SE_attack, JS_SE_Trigger>("AttackEnemy", -10);
			var a = e.GetComponent<JS_SE_attack>();
			Add<AudioSource>(e);
			Add<JS_AEC_SelfDestruct>(e).lifeTime = 10;
			a.needDist = 18;
			a.bulletPrefab = enemyBullet;
			a.shootSound = Clip("enemy shot");
			a.ShootPoint = Obj("ShootPoint", new Vector3(0, 0, -2), e).transform;
			// Turning 90 about x puts local +y onto the plane's +z and local forward onto -y.
			a.ShootPoint.localEulerAngles = new Vector3(90, 0, 0);
			return e;
		});
		game.B17Plane = Prefab(() => Bomber(gunBullet));
		game.BossPrefab = Prefab(() => Boss(gunBullet, bossBullet));
		// These places are children of GameControl at the origin. The three B17 places are 12
		// apart at z -70, and the boss place sits 10 units nearer, at z -60.
		game.BossPlace = Obj("BossPlace", new Vector3(0, 0, -60), control).transform;
		game.RightB17 = Obj("RightB17", new Vector3(-12, 0, -70), control).transform;
		game.MidleB17 = Obj("MidleB17", new Vector3(0, 0, -70), control).transform;
		game.LeftB17 = Obj("LeftB17", new Vector3(12, 0, -70), control).transform;
		// Each left spawn at +x is mirrored by a right one at -x with yaw 360 minus its own, for
		// example 130 and 230. Yaw 130 turns forward to (0.77,0,-0.64), and yaw 180 turns it to
		// (0,0,-1).
		game.LeftCrossEnemy = Spawn(control, "LeftCrossEnemy", 20, -40, 130);
		game.LeftCrossEnemy2 = Spawn(control, "LeftCrossEnemy2", 25, -30, 120);
		game.RightCrossEnemy = Spawn(control, "RightCrossEnemy", -20, -40, 230);
		game.RightCrossEnemy2 = Spawn(control, "RightCrossEnemy2", -25, -30, 240);
		game.CenterEnemy = Spawn(control, "CenterEnemy", 0, -45, 180);
		game.CenterLeftEnemy = Spawn(control, "CenterLeftEnemy", 10, -45, 180);
		game.CenterRightEnemy = Spawn(control, "CenterRightEnemy", -10, -45, 180);
		game.CenterLeftCornerEnemy = Spawn(control, "CenterLeftCornerEnemy", 22, -45, 150);
		game.CenterRightCornerEnemy = Spawn(control, "CenterRightCornerEnemy", -22, -45, 210);
	}

	// A fighter: the script that flies it and weaves its Body, and a trigger child that bullets and rams hit.
	static GameObject Fighter<TPlane, THit>(string name, float moveSpeed) where TPlane : MonoBehaviour where THit : MonoBehaviour
	{
		GameObject e = Obj(name);
		// As in Button, any TPlane or THit lacking one of these fields fails at run time.
		dynamic plane = Add<TPlane>(e);
		plane.Body = Obj("Body", Vector3.zero, e);
		plane.posukioGreitis = 20;
		plane.posukioDydis = 30;
		plane.moveSpeed = moveSpeed;
		// The trigger, tagged EnemyPlane, is both the collider and the explosion point. myParent
		// is the root, the object that carries the flying script.
		GameObject t = Sphere(Obj("Trigger", Vector3.zero, e, "EnemyPlane"), 1.5f);
		dynamic hit = Add<THit>(t);
		hit.explosionPoint = t.transform;
		hit.explosionPrefab = explosion;
		hit.explosionSmokes = smokes;
		hit.myParent = e;
		hit.impacPrefab = impact;
		return e;
	}

	static Transform Spawn(GameObject parent, string name, float x, float z, float yaw)
	{
		// The spawn point is only a position and a yaw; the returned transform is what GameControl
		// keeps.
		GameObject p = Obj(name, new Vector3(x, 0, z), parent);
		p.transform.localEulerAngles = new Vector3(0, yaw, 0);
		return p.transform;
	}

	// A turret, turned about its local z toward the player: lying at x 270, its local -y points along that yaw,
	// so an enemy bullet fired from it flies level toward the player.
	static GameObject Gun<T>(GameObject parent, string name, Vector3 at, GameObject bullet, float needDist) where T : MonoBehaviour
	{
		GameObject g = Obj(name, at, parent);
		g.transform.localEulerAngles = new Vector3(270, 0, 0);
		Add<AudioSource>(g);
		dynamic gun = Add<T>(g);
		gun.needDist = needDist;
		gun.bulletPrefab = bullet;
		gun.shootSound = Clip("gun");
		// A turn about x leaves local x unchanged, so the two shoot points sit 0.3 to each side
		// along the plane's x.
		gun.shootPoint1 = Obj("ShootPoint1", new Vector3(0.3f, 0, 0), g).transform;
		gun.shootPoint2 = Obj("ShootPoint2", new Vector3(-0.3f, 0, 0), g).transform;
		return g;
	}

	// A part that player bullets can destroy: a trigger sphere with the script's effects, and a point beside
	// it, on the plane, where its fire stays.
	static dynamic Part<T>(GameObject plane, GameObject t) where T : MonoBehaviour
	{
		Sphere(t, 1.2f);
		// lightPlace is the part itself, while the fire point (FirePoint) is a separate child of
		// the plane.
		dynamic part = Add<T>(t);
		part.myParent = plane;
		part.explosionPrefab = explosion;
		part.firePrefab = fire;
		part.lightPrefab = lightFlash;
		part.lightPlace = t.transform;
		part.impacPrefab = impact;
		return part;
	}

	static Transform FirePoint(GameObject plane, GameObject part) =>
		Obj(part.name + "FirePoint", part.transform.localPosition, plane).transform;

	static GameObject Bomber(GameObject bullet)
	{
		GameObject b = Obj("B17");
		var h = Add<JS_B17_Handle>(b);
		h.moveSpeed = 10;
		h.posukioGreitis = 3;
		h.posukioDydis = h.esamasPosukioDydis = 4;
		foreach (float x in new[] { 3f, -3f })
		{
			GameObject g = Gun<JS_B17_Gun>(b, "Gun", new Vector3(x, 1, 0), bullet, 25);
			// The gun's trigger is a child at the gun's origin, so FirePoint(b, g) uses the gun's
			// own place.
			dynamic t = Part<JS_B17_GunTrigger>(b, Obj("GunTrigger", Vector3.zero, g));
			t.gunParent = g;
			t.smokePoint = FirePoint(b, g);
		}
		foreach (float x in new[] { 8f, 4f, -4f, -8f })
		{
			GameObject p = Obj("Propeller", new Vector3(x, 0, -2), b);
			Add<JS_Propeller>(p).rotSpeed = 720;
			// Each propeller object is itself the destroyable part, so its explosion point and
			// trigger coincide.
			dynamic t = Part<JS_B17_PropellerTrigger>(b, p);
			t.explosionPoint = p.transform;
			t.firePoint = FirePoint(b, p);
		}
		return b;
	}

	static GameObject Boss(GameObject gunBullet, GameObject bossBullet)
	{
		GameObject b = Obj("BossPlane");
		var h = Add<JS_BossPlane_Handle>(b);
		h.moveSpeed = 10;
		h.posukioGreitis = 2;
		h.posukioDydis = h.esamasPosukioDydis = 3;
		h.dangtis = Obj("Hatch", new Vector3(0, 1, 0), b);
		foreach (float x in new[] { 8f, 4f, -4f, -8f })
		{
			GameObject g = Gun<JS_BossPlane_Gun>(b, "Gun", new Vector3(x, 1, 2), gunBullet, 25);
			dynamic t = Part<JS_BossPlane_GunTrigger>(b, Obj("GunTrigger", Vector3.zero, g));
			t.gunParent = g;
			t.smokePoint = FirePoint(b, g);
		}
		// The middle gun sits at the plane's origin and fires the boss bullet. Its trigger is a
		// separate child at z 1, linked to it through gunParent.
		GameObject midleGun = Gun<JS_BossPlane_MidleGun>(b, "MidleGun", Vector3.zero, bossBullet, 25);
		var big = midleGun.GetComponent<JS_BossPlane_MidleGun>();
		GameObject[] engines = new GameObject[4];
		float[] xs = { 10, 6, -6, -10 };
		for (int i = 0; i < 4; i++)
		{
			// Engine1 is at x 10 and Engine4 at x -10, and the four engines are handed to the
			// middle gun in that order.
			engines[i] = Obj("Engine" + (i + 1), new Vector3(xs[i], 0, -3), b);
			dynamic e = Part<JS_BossPlane_EngineTrigger>(b, engines[i]);
			e.explosionPoint = engines[i].transform;
			e.firePoint = FirePoint(b, engines[i]);
		}
		big.Engine1 = engines[0];
		big.Engine2 = engines[1];
		big.Engine3 = engines[2];
		big.Engine4 = engines[3];
		h.midleGun = midleGun;
		GameObject gunPlace = Obj("MidleGunTrigger", new Vector3(0, 0, 1), b);
		dynamic trigger = Part<JS_BossPlane_MidleGunTrigger>(b, gunPlace);
		trigger.gunParent = midleGun;
		trigger.smokePoint = FirePoint(b, gunPlace);
		// Only this trigger, among the boss's parts, also gets the smoke prefab.
		trigger.explosionSmokes = smokes;
		h.midleGunTrigger = trigger.gameObject;
		return b;
	}
}
