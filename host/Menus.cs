// The menu prefabs that GameStateController loads by name (Resources.Load): Options, Story,
// HowToPlay, Credits, LevelSelect and Families. Each is a blank placeholder holding what its script
// looks up, laid out so that no two buttons overlap on screen.
using UnityEngine;
using static Host.Build;

namespace Host
{
	/// <summary>
	/// Builds the six menu screens as inactive prefabs and registers each one under its name.
	/// </summary>
	static class Menus
	{
		/// <summary>
		/// Equal to the 16-unit width of every tab quad below, so neighbouring tabs meet edge to
		/// edge along x.
		/// </summary>
		const float kTabSpacing = 16f;

		/// <summary>
		/// Each screen is built with active false, so none of them is active until something
		/// activates it.
		/// </summary>
		public static void Register()
		{
			Resources.Register("Options", Prefab(Options, false));
			Resources.Register("Story", Prefab(Story, false));
			Resources.Register("HowToPlay", Prefab(HowToPlay, false));
			Resources.Register("Credits", Prefab(Credits, false));
			Resources.Register("LevelSelect", Prefab(LevelSelect, false));
			Resources.Register("Families", Prefab(Families, false));
		}

		static GameObject Options()
		{
			// Options sits at height 1200 with a camera at its origin.
			GameObject go = Obj("Options", null, new Vector3(0, 1200, 0));
			Camera c = Cam(go.transform, Vector3.zero);
			OptionsController o = go.AddComponent<OptionsController>();
			o.GameModeButtonNormals = new Texture2D[] { Tex("GameMode_128", 128), Tex("GameMode_256", 256) };
			o.GameModeButtonHovers = new Texture2D[] { Tex("GameModeHover_128", 128), Tex("GameModeHover_256", 256) };
			// Sets eight texture fields by reflection, MusicOn_OnTexture through
			// SoundOff_OffTexture. Each gets a blank of the same name minus Texture, and a field
			// name that doesn't exist makes GetField return null and SetValue throw.
			foreach (string icon in new[] { "MusicOn", "MusicOff", "SoundOn", "SoundOff" })
				foreach (string state in new[] { "_On", "_Off" })
					typeof(OptionsController).GetField(icon + state + "Texture").SetValue(o, Tex(icon + state));
			o.PracticeModeButtonText = "Practice Mode";
			o.ChallengeModeButtonText = "Challenge Mode";
			o.StoryButtonText = "Story";
			o.CreditsButtonText = "Credits";
			// The top row of icons is 60 by 60 at y 60 and x 40, 120, 200, 280 and 360, which
			// leaves 20 pixels between them.
			o.MusicButtonRect = new Rect(40, 60, 60, 60);
			o.SoundButtonRect = new Rect(120, 60, 60, 60);
			o.TrophyButtonRect = new Rect(200, 60, 60, 60);
			o.TrophyButtonStyle = Style("Trophy");
			o.ResetButtonRect = new Rect(280, 60, 60, 60);
			o.ResetButtonStyle = Style("Reset");
			o.HowToPlayButtonRect = new Rect(360, 60, 60, 60);
			o.HowToPlayButtonStyle = Style("HowToPlay");
			o.BackButtonRect = new Rect(10, 265, 60, 45);
			o.BackButtonStyle = Style("Back");
			o.LogoButtonRect = new Rect(860, 570, 70, 45);
			// The Android buttons are 180 by 36 at x 150, placed 45 apart from y 140.
			o.GameModeButtonRectForAndroid = new Rect(150, 140, 180, 36);
			o.StoryButtonRectForAndroid = new Rect(150, 185, 180, 36);
			o.CreditsButtonRectForAndroid = new Rect(150, 230, 180, 36);
			// Title, GameCenter and GameMode stand 10 units in front of the camera. The logo's
			// target point is the centre of its rect, 860 to 930 across and 570 to 615 down; it
			// becomes a world point 10 units ahead and is then made relative to the screen's
			// origin.
			Quad("Title", go.transform, new Vector3(0, 4.5f, 10), 6, 1);
			Quad("GameCenter", go.transform, new Vector3(-3, -2, 10), 2, 1);
			Quad("GameMode", go.transform, new Vector3(3, -2, 10), 2, 1);
			// the options' logo button rect is used unscaled, so the logo sits under it in screen pixels
			Quad("Logo", go.transform, c.ScreenToWorldPoint(new Vector3(895, UnityEngine.Screen.height - 592, 10)) - go.transform.position, 1.2f, 0.8f);
			return go;
		}

		// Tabs along x, seen by the Viewer camera ten units in front of them.
		static Transform Viewer(GameObject screen, float x, float distance = 10)
		{
			// The Viewer camera stands at the given x, set back by distance along -z from the
			// tabs, which all lie at z 0 of their screen.
			return Cam(screen.transform, new Vector3(x, 0, -distance), "Viewer").transform;
		}

		static GameObject Story()
		{
			// Story sits at height 1400, and its viewer starts at x 0 over page 0, 8 units back.
			GameObject go = Obj("Story", null, new Vector3(0, 1400, 0));
			StoryController s = go.AddComponent<StoryController>();
			// the story hit-tests its buttons within ten units of the viewer
			s.Viewer = Viewer(go, 0, 8);
			s.PlayButtonText = "Play";
			s.PlayButtonRect = new Rect(180, 265, 120, 40);
			const int kPages = 5;
			s.Tabs = new Transform[kPages];
			for (int i = 0; i < kPages; i++)
			{
				// Pages are 16 by 11 at x 0, 16, 32, 48 and 64. The text, the back button and the
				// arrows sit slightly in front of each page, on the viewer's side.
				Transform tab = Quad("Page_" + i, go.transform, new Vector3(i * kTabSpacing, 0, 0), 16, 11).transform;
				Text("Text", tab, new Vector3(0, 0, -0.2f), "Story page " + (i + 1) + " of " + kPages);
				Quad("Back", tab, new Vector3(-5, 3, -0.5f), 2, 1);
				// the story's LeftArrow pages forward
				if (i < kPages - 1) Quad("LeftArrow", tab, new Vector3(5.5f, 0, -0.5f), 1.5f, 2);
				// RightArrow sits at the page's left edge and is left off the first page, just as
				// LeftArrow is left off the last.
				if (i > 0) Quad("RightArrow", tab, new Vector3(-5.5f, 0, -0.5f), 1.5f, 2);
				s.Tabs[i] = tab;
			}
			return go;
		}

		static GameObject HowToPlay()
		{
			// HowToPlay sits at height 1600 and places all three page texts at the same spot, 10
			// units ahead.
			GameObject go = Obj("HowToPlay", null, new Vector3(0, 1600, 0));
			Cam(go.transform, Vector3.zero);
			HowToController h = go.AddComponent<HowToController>();
			string[] pages = { "How to play: drag to aim, double tap to fire, break every block of the cage",
				"How to play: two heads fire two shots; pinch to spread them",
				"How to play: tilt the device to move the turtle" };
			h.Tabs = new Transform[pages.Length];
			for (int i = 0; i < pages.Length; i++)
				h.Tabs[i] = Text("Tab_" + i, go.transform, new Vector3(0, 0, 10), pages[i]).transform;
			// The bottom row at y 265 runs Back 10 to 90, Previous 130 to 230, Next 250 to 350 and
			// Play 380 to 470.
			h.BackButtonText = "Back";
			h.BackButtonRect = new Rect(10, 265, 80, 40);
			h.PreviousButtonText = "Previous";
			h.PreviousButtonRect = new Rect(130, 265, 100, 40);
			h.NextButtonText = "Next";
			h.NextButtonRect = new Rect(250, 265, 100, 40);
			h.PlayButtonText = "Play";
			h.PlayButtonRect = new Rect(380, 265, 90, 40);
			return go;
		}

		static GameObject Credits()
		{
			// Credits sits at height 1800 and holds one text and a back button.
			GameObject go = Obj("Credits", null, new Vector3(0, 1800, 0));
			Cam(go.transform, Vector3.zero);
			CreditsController c = go.AddComponent<CreditsController>();
			Text("Text", go.transform, new Vector3(0, 0, 10), "Credits: design, code, art and sound by the game's team");
			c.BackButtonText = "Back";
			c.BackButtonRect = new Rect(10, 265, 80, 40);
			return go;
		}

		// Tab 0 holds the free family (levels 70-74); tabs 1-12 the families of levels 0-60, one
		// model where a family has a single valid level. The controller sorts tabs by descending x.
		static GameObject LevelSelect()
		{
			GameObject go = Obj("LevelSelect", null, new Vector3(0, 2000, 0));
			LevelSelectController l = go.AddComponent<LevelSelectController>();
			// Tab i sits at x (12 - i) × 16, so tab 0 is at 192 and tab 12 at 0. The viewer starts
			// at 192, over tab 0.
			l.Viewer = Viewer(go, 12 * kTabSpacing);
			l.ButtonOnMaterial = Mat("ButtonOn");
			l.ButtonOffMaterial = Mat("ButtonOff");
			Dress(go.AddComponent<LevelCharacters>());
			for (int i = 0; i <= 12; i++)
			{
				// Every tab is tagged LevelScreen. Only tabs 1 to 12 get a name plaque, and the
				// end tabs each lack the arrow that would point past them.
				Transform tab = Quad("Screen_" + i.ToString("00"), go.transform, new Vector3((12 - i) * kTabSpacing, 0, 0), 16, 11, "LevelScreen").transform;
				if (i > 0)
					Quad("Text", Quad("NamePlaque", tab, new Vector3(0, 4.5f, -0.2f), 6, 1).transform, Vector3.zero, 6, 1);
				Quad("Landmark", tab, new Vector3(0, 0, 0.2f), 16, 11);
				Quad("Title", tab, new Vector3(0, 3.5f, -0.2f), 6, 1);
				Quad("Logo", tab, new Vector3(6.5f, 4.5f, -0.5f), 2, 1);
				Quad("Back", tab, new Vector3(-6.5f, 4.5f, -0.5f), 2, 1);
				Text("BestScore", Quad("TotalPuffer", tab, new Vector3(-5, -4.5f, -0.2f), 1, 1).transform, new Vector3(1, 0, 0));
				Text("BestScore", Quad("TotalTarget", tab, new Vector3(5, -4.5f, -0.2f), 1, 1).transform, new Vector3(1, 0, 0));
				if (i > 0) Quad("LeftArrow", tab, new Vector3(-7.25f, 0, -0.5f), 1.5f, 2);
				if (i < 12) Quad("RightArrow", tab, new Vector3(7.25f, 0, -0.5f), 1.5f, 2);
				// Tab 0 starts at level 70. For other tabs the family index is i, or i + 1 from
				// tab 6 on, and the first level is that index minus one, times
				// kNumMembersPerFamily. So tab 1 starts at 0, tab 5 at 4 × kNumMembersPerFamily
				// and tab 6 at 6 ×, which means family 5 gets no tab. Tabs 5 and 12 hold one model
				// each.
				int first = i == 0 ? 70 : ((i > 5 ? i + 1 : i) - 1) * Constants.kNumMembersPerFamily;
				int count = (i == 5 || i == 12) ? 1 : Constants.kNumMembersPerFamily;
				for (int j = 0; j < count; j++)
				{
					// Models sit 2.5 apart from x -5, so five 2-wide models leave half a unit
					// between them. Each holds a CagedObject character, a cage, and a score row 2
					// below with two icons and a lock above them.
					Transform model = Quad("Level_" + (first + j), tab, new Vector3(-5 + 2.5f * j, 0, -0.5f), 2, 3, "LevelModel").transform;
					Obj("Character", model, new Vector3(0, -0.5f, 0), "CagedObject").AddComponent<MeshRenderer>();
					Obj("Cage", model, Vector3.zero).AddComponent<MeshRenderer>();
					Transform scores = Obj("Scores", model, new Vector3(0, -2, 0)).transform;
					Text("BestScore", Quad("PufferIcon", scores, new Vector3(-0.5f, 0, 0), 0.5f, 0.5f).transform, new Vector3(0, -0.4f, 0));
					Text("BestScore", Quad("BreakableIcon", scores, new Vector3(0.5f, 0, 0), 0.5f, 0.5f).transform, new Vector3(0, -0.4f, 0));
					Quad("LevelLock", scores, new Vector3(0, 1.5f, -0.1f), 0.5f, 0.5f);
				}
				if (i == 0)
				{
					// Only tab 0 gets the buy and restore buttons.
					Quad("BuyButton", tab, new Vector3(-3, -3.5f, -0.5f), 3, 1);
					Quad("RestoreButton", tab, new Vector3(3, -3.5f, -0.5f), 3, 1);
				}
			}
			return go;
		}

		// Family_00 to Family_12 along descending x (tab 5, levels 25-29, has no valid level and
		// stays null), and one FamilyMember per level that is a valid family target, placed so the
		// controller's sort by descending x hands them to the levels in order.
		static GameObject Families()
		{
			// Families sits at height 2200 and uses the same tab positions and viewer start as
			// LevelSelect.
			GameObject go = Obj("Families", null, new Vector3(0, 2200, 0));
			FamilyController f = go.AddComponent<FamilyController>();
			f.Viewer = Viewer(go, 12 * kTabSpacing);
			Dress(go.AddComponent<LevelCharacters>());
			f.Tabs = new Transform[13];
			for (int i = 0; i <= 12; i++)
			{
				// Tab 5 is skipped, so its slot in Tabs stays null.
				if (i == 5) continue;
				Transform tab = Quad("Family_" + i.ToString("00"), go.transform, new Vector3((12 - i) * kTabSpacing, 0, 0), 16, 11).transform;
				Quad("Name", tab, new Vector3(0, 4.5f, -0.2f), 6, 1);
				Quad("Back", tab, new Vector3(-6.5f, 4.5f, -0.5f), 2, 1);
				Quad("Logo", tab, new Vector3(6.5f, 4.5f, -0.5f), 2, 1);
				if (i > 0) Quad("LeftArrow", tab, new Vector3(-7.25f, 0, -0.5f), 1.5f, 2);
				if (i < 12) Quad("RightArrow", tab, new Vector3(7.25f, 0, -0.5f), 1.5f, 2);
				f.Tabs[i] = tab;
			}
			// Each valid family target gets a member on its family's tab, level /
			// kNumMembersPerFamily, at x 6 - 3 × (level % kNumMembersPerFamily), so members run 6,
			// 3, 0, -3 and -6 as the level rises. A level in family 5 would find a null tab, and
			// Obj would make its member a root. A level past family 12 would fall outside Tabs.
			for (int level = 0; level < Constants.kMaxLevels; level++)
			{
				if (!LevelTargets.IsValidFamilyTarget(level)) continue;
				Transform tab = f.Tabs[level / Constants.kNumMembersPerFamily];
				GameObject member = Obj("Member_" + level, tab, new Vector3(6 - 3 * (level % Constants.kNumMembersPerFamily), -1, -0.5f), "FamilyMember");
				member.AddComponent<MeshRenderer>();
			}
			return go;
		}
	}
}
