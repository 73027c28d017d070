// The gameplay part of the scene: the "Gameplay" object with its controller, level builder and
// environments, the HUD, pause, hint and result screens, and the prefabs the levels are built of.
// Every prefab is a blank placeholder carrying the tags, clips and components the scripts use.
using UnityEngine;
using static Host.Build;

namespace Host
{
	/// <summary>
	/// Builds the gameplay screen and its prefabs once. Build is the only entry point, and every
	/// other method here is a helper it reaches directly or through Targets and Environment.
	/// </summary>
	static class Gameplay
	{
		/// <summary>
		/// Main Camera must already be in the scene, because Find returns null otherwise and the
		/// AddComponent call throws. The order below matters wherever screens refer to each other,
		/// and the state controller receives the finished objects only at the end.
		/// </summary>
		public static void Build(GameStateController states, PlayerStats settings)
		{
			GameObject mainCamera = GameObject.Find("Main Camera");
			mainCamera.AddComponent<CameraController>();

			// the HUD, pause, hint and result screens are parts of the gameplay screen
			GameObject go = Obj("Gameplay", null, Vector3.zero);
			// Made inactive before any component is added. It stays inactive here and reaches the
			// state controller at the end through GameplayGO.
			go.active = false;
			GameObject hud = Hud(settings);
			// The pause screen needs the HUD, so the HUD is built first and gets its PauseGO only
			// afterwards; the two end up pointing at each other.
			GameObject pause = Pause(states, settings, hud);
			hud.GetComponent<HUDController>().PauseGO = pause;
			GameObject modal = ModalDialog(settings);
			GameObject result = Result(states, settings);
			// The four screens were built as roots at their own heights. Setting the parent keeps
			// their world positions but makes them children of the gameplay object.
			foreach (GameObject part in new[] { hud, pause, modal, result })
				part.transform.parent = go.transform;
			GameplayController g = go.AddComponent<GameplayController>();
			g.Settings = settings;
			g.StateController = states;
			g.HUDGO = hud;
			g.PauseGO = pause;
			g.ModalDialogGO = modal;
			g.SuccessFailureGO = result;
			g.SuccessMusicClip = Clip("SuccessMusic", 8f);
			g.FailureMusicClip = Clip("FailureMusic", 8f);
			// Both turrets share these three projectile prefabs. Their order of small, normal and
			// big is the order Turret reads by index 0 to 2, and their sizes are 0.5, 1 and 1.5.
			GameObject[] projectiles = { Prefab(() => Projectile("Projectile_Small", 0.5f)), Prefab(() => Projectile("Projectile_Normal", 1f)), Prefab(() => Projectile("Projectile_Big", 1.5f)) };
			// PlayerOneBarrel gets the turret built with twoBarrels false and PlayerTwoBarrel the
			// one built with true.
			g.PlayerOneBarrel = Prefab(() => Turret(false, projectiles));
			g.PlayerTwoBarrel = Prefab(() => Turret(true, projectiles));
			// Targets fills the prefab fields of LevelTargets, and Dress then gives
			// LevelCharacters one material per valid target level and null for the rest.
			Targets(go.AddComponent<LevelTargets>());
			Dress(go.AddComponent<LevelCharacters>());
			// Five environments share the gameplay object, each with its own music clip, player
			// slot and geometry. Their MaxPlayerLives are 3, 4, 4, 5 and 5 in this order.
			Environment<Magic>(go, "Magic", 3);
			Environment<Warehouse>(go, "Warehouse", 4);
			Environment<Music>(go, "Music", 4);
			Environment<Garage>(go, "Garage", 5);
			Environment<Lab>(go, "Lab", 5);

			// The state controller gets the gameplay object and the modal dialog only now, after
			// every field above has been set.
			states.GameplayGO = go;
			states.ModalDialogGO = modal;
		}

		/// <summary>
		/// Adds one disabled environment component of type T and gives it a 60-second music clip
		/// named after the environment, e.g. MagicMusic for Magic.
		/// </summary>
		static void Environment<T>(GameObject gameplay, string name, int lives) where T : Environment
		{
			T e = gameplay.AddComponent<T>();
			e.enabled = false;
			e.MaxPlayerLives = lives;
			e.EnvironmentMusicClip = Clip(name + "Music", 60f);
			// Each environment has its own slot 30 units along z from the gameplay object. The
			// world rotation set next replaces the identity rotation that Obj gave it, turning the
			// slot 180 degrees about y and 20 degrees about x.
			GameObject slot = Obj("PlayerSlot_" + name, gameplay.transform, new Vector3(0, 0, 30));
			slot.transform.rotation = Quaternion.Euler(-20, 180, 0);
			e.PlayerSlotTransform = slot.transform;
			// The geometry is a prefab holding a 200-wide floor tagged Floor at the origin and a
			// 200 by 100 wall tagged Wall. The wall is centred 50 up and 60 back, so its lower
			// edge is level with the floor.
			e.Geometry = Prefab(() =>
			{
				GameObject geometry = Obj(name + "Geometry", null, Vector3.zero);
				Quad("Floor", geometry.transform, Vector3.zero, 200, 1, "Floor");
				Quad("Wall", geometry.transform, new Vector3(0, 50, -60), 200, 100, "Wall");
				return geometry;
			});
		}

		/// <summary>
		/// The HUD's two buttons are 40 by 40 at x 430, with the scale button 10 pixels below the
		/// pause button. The scale styles follow the small, normal, big order of the projectiles.
		/// </summary>
		static GameObject Hud(PlayerStats settings)
		{
			GameObject go = Obj("HUD", null, Vector3.zero);
			go.active = false;
			HUDController h = go.AddComponent<HUDController>();
			h.Settings = settings;
			h.PauseButtonRect = new Rect(430, 10, 40, 40);
			h.PauseButtonStyle = Style("Pause");
			h.ProjectileScaleButtonRect = new Rect(430, 60, 40, 40);
			h.ProjectileScaleButtonStyles = new[] { Style("SizeSmall"), Style("SizeNormal"), Style("SizeBig") };
			// Three empty GUIText children named Heading, Angle and Lives, left at the HUD's
			// origin.
			foreach (string n in new[] { "Heading", "Angle", "Lives" })
				Obj(n, go.transform, Vector3.zero).AddComponent<GUIText>();
			return go;
		}

		/// <summary>
		/// Pause sits at height 2600 with its own camera at its origin. Its four buttons share x
		/// 180 and width 120 and step 50 down from y 70, which leaves 10 pixels between them.
		/// </summary>
		static GameObject Pause(GameStateController states, PlayerStats settings, GameObject hud)
		{
			GameObject go = Obj("Pause", null, new Vector3(0, 2600, 0));
			go.active = false;
			Cam(go.transform, Vector3.zero);
			PauseController p = go.AddComponent<PauseController>();
			p.Settings = settings;
			p.StateController = states;
			p.HUDGO = hud;
			p.ResumeButtonText = "Resume";
			p.ResumeButtonRect = new Rect(180, 70, 120, 40);
			p.ResetLevelButtonText = "Restart Level";
			p.ResetLevelButtonRect = new Rect(180, 120, 120, 40);
			p.OptionsButtonText = "Options";
			p.OptionsButtonRect = new Rect(180, 170, 120, 40);
			p.MainmenuButtonText = "Main Menu";
			p.MainmenuButtonRect = new Rect(180, 220, 120, 40);
			return go;
		}

		/// <summary>
		/// The dialog has no camera and sits at the origin. Tex makes a square blank the given
		/// width on a side and caches it by name, so a later call with the same name returns this
		/// texture whatever width it asks for.
		/// </summary>
		static GameObject ModalDialog(PlayerStats settings)
		{
			GameObject go = Obj("ModalDialog", null, Vector3.zero);
			go.active = false;
			go.AddComponent<GUIText>();
			go.AddComponent<GUITexture>();
			ModalDialogController m = go.AddComponent<ModalDialogController>();
			m.Settings = settings;
			m.Background_512x192 = Tex("Dialog_512x192", 512);
			m.Background_1024x192 = Tex("Dialog_1024x192", 1024);
			return go;
		}

		/// <summary>
		/// The result screen sits at height 2800 with its own camera. Its bottom row at y 270 runs
		/// Main Menu 10 to 110, Replay 120 to 230, Families 240 to 340 and Continue 350 to 470, and
		/// Options sits 10 pixels above Continue.
		/// </summary>
		static GameObject Result(GameStateController states, PlayerStats settings)
		{
			GameObject go = Obj("SuccessFailure", null, new Vector3(0, 2800, 0));
			go.active = false;
			Cam(go.transform, Vector3.zero);
			SuccessFailureController s = go.AddComponent<SuccessFailureController>();
			s.Settings = settings;
			s.StateController = states;
			s.MainmenuButtonText = "Main Menu";
			s.MainmenuButtonRect = new Rect(10, 270, 100, 40);
			s.ReplayButtonRect = new Rect(120, 270, 110, 40);
			s.FamiliesButtonText = "Families";
			s.FamiliesButtonRect = new Rect(240, 270, 100, 40);
			s.OptionsButtonText = "Options";
			s.OptionsButtonRect = new Rect(350, 220, 120, 40);
			s.ContinueButtonText = "Continue";
			s.ContinueButtonRect = new Rect(350, 270, 120, 40);
			// PlayerXSadEffect is a separate prefab, not a child of this screen.
			s.PlayerXSadEffect = Prefab(() => Effect("vfx_tears"));
			// Three characters and two labelled icons stand 10 units in front of the camera. Both
			// icons carry a child named text, so only a path such as Breakable/text tells them
			// apart.
			Obj("chr_turtle", go.transform, new Vector3(-3, -1, 10));
			Obj("chr_xA", go.transform, new Vector3(-1, -1, 10));
			Obj("chr_xB", go.transform, new Vector3(2, -1, 10));
			Text("text", Quad("Breakable", go.transform, new Vector3(-2, 2, 10), 1, 1).transform, new Vector3(1, 0, 0));
			Text("text", Quad("Projectile", go.transform, new Vector3(2, 2, 10), 1, 1).transform, new Vector3(1, 0, 0));
			return go;
		}

		/// <summary>
		/// A root particle effect with LookAtCamera, used for the sad effect and for the four
		/// breakable effects.
		/// </summary>
		static GameObject Effect(string name)
		{
			GameObject go = Obj(name, null, Vector3.zero);
			go.AddComponent<ParticleSystem>();
			go.AddComponent<LookAtCamera>();
			return go;
		}

		/// <summary>
		/// A projectile tagged Projectile. Its renderer and sphere collider both take the given
		/// size on every axis, and it has a Rigidbody and the Projectile script.
		/// </summary>
		static GameObject Projectile(string name, float size)
		{
			GameObject go = Obj(name, null, Vector3.zero, "Projectile");
			go.AddComponent<MeshRenderer>().size = Vector3.one * size;
			go.AddComponent<SphereCollider>().size = Vector3.one * size;
			go.AddComponent<Rigidbody>();
			go.AddComponent<Projectile>();
			return go;
		}

		// The turret: the turtle with one or three necks, and the penguin riding it.
		static GameObject Turret(bool twoBarrels, GameObject[] projectiles)
		{
			// The root and the turtle are both tagged Player. All three neck chains are built
			// whatever twoBarrels is, and the flag only picks the root's name.
			GameObject go = Obj(twoBarrels ? "TurretTwoBarrel" : "TurretOneBarrel", null, Vector3.zero, "Player");
			go.AddComponent<BoxCollider>().size = new Vector3(3, 3, 3);
			PlayerController p = go.AddComponent<PlayerController>();
			p.Projectile_Small = projectiles[0];
			p.Projectile_Normal = projectiles[1];
			p.Projectile_Big = projectiles[2];

			GameObject turtle = Obj("chr_turtleA", go.transform, Vector3.zero, "Player");
			Anim(turtle, "move", 1f, "success", 2f, "failure", 2f);
			turtle.AddComponent<AudioSource>();
			// Each side gets a chain of two neck bones and a head, each rising 0.5 and leaning 0.3
			// forward from the last. The chain stands at x -0.6 for left, 0.6 for right and 0 for
			// center.
			Transform bones = Obj("b_t_base", turtle.transform, new Vector3(0, 1, 0)).transform;
			foreach (string side in new[] { "center", "left", "right" })
			{
				float x = side == "left" ? -0.6f : side == "right" ? 0.6f : 0;
				Transform neck1 = Obj("b_t_" + side + "Neck1", bones, new Vector3(x, 0.5f, 0)).transform;
				Transform neck2 = Obj("b_t_" + side + "Neck2", neck1, new Vector3(0, 0.5f, 0.3f)).transform;
				Transform head = Obj("b_t_" + side + "Head", neck2, new Vector3(0, 0.5f, 0.3f)).transform;
				// The spawn point sits one unit ahead of the head. Capitalising the side gives
				// SpawnPointCenter, SpawnPointLeft and SpawnPointRight.
				Obj("SpawnPoint" + char.ToUpper(side[0]) + side.Substring(1), head, new Vector3(0, 0, 1));
			}

			// The penguin rider, 2 up and half a unit back, carries four clips, a knockdown sound,
			// a particle effect and a small bone chain down to its eyes.
			GameObject rider = Obj("chr_xA", go.transform, new Vector3(0, 2, -0.5f));
			Anim(rider, "mounted", 0.5f, "knockdown", 2f, "success", 2f, "failure", 2f);
			rider.AddComponent<AudioSource>().clip = Clip("Knockdown", 1f);
			Obj("vfx_knockdownA", rider.transform, Vector3.zero).AddComponent<ParticleSystem>();
			Transform pen = Obj("b_pen_base", rider.transform, Vector3.zero).transform;
			Transform ribcage = Obj("b_pen_ribcage", pen, new Vector3(0, 0.5f, 0)).transform;
			Obj("b_pen_lefteye", ribcage, new Vector3(-0.1f, 0.5f, 0.2f));
			Obj("b_pen_righteye", ribcage, new Vector3(0.1f, 0.5f, 0.2f));
			return go;
		}

		/// <summary>
		/// Every character has success and failure clips, and a happy clip when asked. Its head
		/// bone sits 1 up with two eye bones, all named after the character, e.g. b_MrO_head.
		/// </summary>
		static GameObject Character(string name, bool happy)
		{
			GameObject go = Obj(name, null, Vector3.zero);
			go.AddComponent<MeshRenderer>();
			if (happy) Anim(go, "success", 2f, "failure", 2f, "happy", 1f);
			else Anim(go, "success", 2f, "failure", 2f);
			Transform head = Obj("b_" + name + "_head", go.transform, new Vector3(0, 1, 0)).transform;
			Obj("b_" + name + "_lefteye", head, new Vector3(-0.1f, 0.1f, 0.2f));
			Obj("b_" + name + "_righteye", head, new Vector3(0.1f, 0.1f, 0.2f));
			return go;
		}

		/// <summary>
		/// The shared body of most level pieces: a cube of the given size for both the renderer and
		/// the box collider, with the given tag.
		/// </summary>
		static GameObject Piece(string name, string tag, float size)
		{
			GameObject go = Obj(name, null, Vector3.zero, tag);
			go.AddComponent<MeshRenderer>().size = Vector3.one * size;
			go.AddComponent<BoxCollider>().size = Vector3.one * size;
			return go;
		}

		/// <summary>
		/// A cage is a piece tagged Cage with a one-second open clip. A canister is the same with
		/// the Canister tag and its own controller added.
		/// </summary>
		static GameObject Cage(string name, float size)
		{
			GameObject go = Piece(name, "Cage", size);
			Anim(go, "open", 1f);
			return go;
		}

		static GameObject Canister(string name, float size)
		{
			GameObject go = Piece(name, "Canister", size);
			Anim(go, "open", 1f);
			go.AddComponent<CanisterController>();
			return go;
		}

		/// <summary>
		/// A breakable block is untagged, 1.5 on a side, with a Rigidbody and the Breakable script.
		/// </summary>
		static GameObject Block(string name)
		{
			GameObject go = Piece(name, "Untagged", 1.5f);
			go.AddComponent<Rigidbody>();
			go.AddComponent<Breakable>();
			return go;
		}

		/// <summary>
		/// A moving figure is a 1.5 piece with a Rigidbody, one 1.5-second clip, an AudioSource
		/// holding the given sound and the script T, which is added last.
		/// </summary>
		static GameObject Figure<T>(string name, string tag, string clip, AudioClip sound) where T : Component
		{
			GameObject go = Piece(name, tag, 1.5f);
			go.AddComponent<Rigidbody>();
			Anim(go, clip, 1.5f);
			go.AddComponent<AudioSource>().clip = sound;
			go.AddComponent<T>();
			return go;
		}

		/// <summary>
		/// The root carries the pendulum controller, while the trigger and its own controller sit
		/// on the ring child rather than on the root.
		/// </summary>
		static GameObject Lifebuoy()
		{
			GameObject go = Piece("Lifebuoy", "Lifebuoy", 1f);
			go.AddComponent<PendulumController>();
			// the ring hangs at the end of the rope, down in the play area
			GameObject ring = Obj("Ring", go.transform, new Vector3(0, -120, 0));
			SphereCollider trigger = ring.AddComponent<SphereCollider>();
			trigger.isTrigger = true;
			trigger.size = new Vector3(10, 10, 1);
			ring.AddComponent<PendulumTriggerController>();
			return go;
		}

		/// <summary>
		/// Piece builds the tagged 3-unit surface as a root at the origin, and it then moves under
		/// this root, which is also at the origin, so it keeps a zero offset.
		/// </summary>
		static GameObject Reflector()
		{
			GameObject go = Obj("Reflector", null, Vector3.zero);
			Piece("Surface", "Reflector", 3f).transform.parent = go.transform;
			Obj("Debug", go.transform, Vector3.zero).AddComponent<MeshRenderer>();
			return go;
		}

		/// <summary>
		/// Cage and canister sizes run 4 to 8 in steps of 1 as the name suffix runs 1_0 to 3_0 in
		/// steps of 0.5. Both angels share one sound clip and both devils share another.
		/// </summary>
		static void Targets(LevelTargets t)
		{
			t.m_Cage_1_0 = Prefab(() => Cage("Cage_1_0", 4f));
			t.m_Cage_1_5 = Prefab(() => Cage("Cage_1_5", 5f));
			t.m_Cage_2_0 = Prefab(() => Cage("Cage_2_0", 6f));
			t.m_Cage_2_5 = Prefab(() => Cage("Cage_2_5", 7f));
			t.m_Cage_3_0 = Prefab(() => Cage("Cage_3_0", 8f));
			t.m_Canister_1_0 = Prefab(() => Canister("Canister_1_0", 4f));
			t.m_Canister_1_5 = Prefab(() => Canister("Canister_1_5", 5f));
			t.m_Canister_2_0 = Prefab(() => Canister("Canister_2_0", 6f));
			t.m_Canister_2_5 = Prefab(() => Canister("Canister_2_5", 7f));
			t.m_Canister_3_0 = Prefab(() => Canister("Canister_3_0", 8f));
			AudioClip angel = Clip("AngelPositive", 1f), devil = Clip("DevilExplode", 1f);
			t.m_BouncingAngel = Prefab(() => Figure<BouncingAngel>("BouncingAngel", "Angel", "positive", angel));
			t.m_RevolvingAngel = Prefab(() => Figure<RevolvingAngel>("RevolvingAngel", "Angel", "positive", angel));
			t.m_BouncingDevil = Prefab(() => Figure<BouncingDevil>("BouncingDevil", "Devil", "explode", devil));
			t.m_RevolvingDevil = Prefab(() => Figure<RevolvingDevil>("RevolvingDevil", "Devil", "explode", devil));
			// The cannon is a plain untagged piece, and the anchor is a 2-unit piece tagged Anchor
			// with a pendulum controller.
			t.m_Cannon = Prefab(() => Piece("Cannon", "Untagged", 2f));
			t.m_Reflector = Prefab(Reflector);
			t.m_Anchor = Prefab(() =>
			{
				GameObject anchor = Piece("Anchor", "Anchor", 2f);
				anchor.AddComponent<PendulumController>();
				return anchor;
			});
			t.m_CandyStick = Prefab(() => Piece("CandyStick", "CandyStick", 1f));
			t.m_Chain = Prefab(() => Piece("Chain", "Chain", 1f));
			t.m_Lifebuoy = Prefab(Lifebuoy);
			t.m_Breakable_bl = Prefab(() => Block("Breakable_bl"));
			t.m_Breakable_br = Prefab(() => Block("Breakable_br"));
			t.m_Breakable_tl = Prefab(() => Block("Breakable_tl"));
			t.m_Breakable_tr = Prefab(() => Block("Breakable_tr"));
			t.m_Breakable_vfx_bl = Prefab(() => Effect("vfx_bl"));
			t.m_Breakable_vfx_br = Prefab(() => Effect("vfx_br"));
			t.m_Breakable_vfx_tl = Prefab(() => Effect("vfx_tl"));
			t.m_Breakable_vfx_tr = Prefab(() => Effect("vfx_tr"));
			t.m_MrO = Prefab(() => Character("MrO", true));
			t.m_Turtle = Prefab(() => Character("Turtle", false));
			// Penguins A to J are set by reflection on fields m_PenguinA to m_PenguinJ, and a
			// missing field makes GetField return null and SetValue throw. Even indices, A, C, E,
			// G and I, get the happy clip.
			string[] penguins = { "A", "B", "C", "D", "E", "F", "G", "H", "I", "J" };
			for (int i = 0; i < penguins.Length; i++)
			{
				string n = "Penguin" + penguins[i];
				bool happy = i % 2 == 0;
				typeof(LevelTargets).GetField("m_" + n).SetValue(t, Prefab(() => Character(n, happy)));
			}
		}
	}
}
