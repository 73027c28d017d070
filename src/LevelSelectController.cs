/*
 * Drives a sideways-scrolling level select screen built from tab objects, each holding a row of
 * level models. Start sorts the tabs, writes texture atlas UVs onto their quads and records each
 * caged character's base scale, then calls OnGameStateGotFocus. That method re-reads the player's
 * progress from Settings to resize characters, show or hide cages, locks and score labels, and
 * jump the viewer to the player's current tab. Update turns mouse drags into horizontal viewer
 * motion and eases to the nearest tab on release. A short, still press is treated as a click and
 * ray-tested against level models, arrows and buttons in a fixed order, and
 * GetPlayerLevelForTabIndex and GetValidTabIndexForPlayerLevel convert between level numbers and
 * tab slots.
 */
using System.Collections.Generic;
using UnityEngine;

public class LevelSelectController : BaseGameStateController
{
    public PlayerStats Settings;
    public GameStateController StateController;
    /// <summary>
    /// Only the viewer's x position is moved by this class; its y and z are kept as found, and its
    /// camera supplies the click rays.
    /// </summary>
    public Transform Viewer;
    public ResetController ResetDialog;

    /// <summary>
    /// Viewer position captured at mouse press; drag offsets are applied to it, and it is zeroed on
    /// release.
    /// </summary>
    private Vector3 LastViewerPosition = Vector3.zero;
    /// <summary>
    /// X position the viewer eases toward while no button is held: the nearest tab on release, a
    /// neighbour tab when an arrow is clicked, and the player's tab on focus.
    /// </summary>
    private Vector3 TargetViewerPosition = Vector3.zero;
    /// <summary>
    /// Screen position of the last press; drag distance and the click threshold are both measured
    /// from it.
    /// </summary>
    private Vector3 LastMouseDownPosition = Vector3.zero;
    private Vector3 LastMouseUpPosition = Vector3.zero;
    /// <summary>
    /// All tabs tagged LevelScreen, sorted in Start by descending x, so index 0 is the tab furthest
    /// along positive x.
    /// </summary>
    private Transform[] Tabs;
    /// <summary>
    /// Per tab, in Tabs order, its LevelModel children; Roots[i][j] is level slot j of tab i.
    /// </summary>
    private List<Transform[]> Roots;
    /// <summary>
    /// Parallel to Roots: the CagedObject localScale recorded once in Start, so focus updates
    /// rescale from a fixed base instead of compounding.
    /// </summary>
    private List<Vector3[]> ObjectScales;
    /// <summary>
    /// Two slots per tab: 2i holds the tab's LeftArrow and 2i+1 its RightArrow, left null when the
    /// tab has none.
    /// </summary>
    private Transform[] LeftRightScrolls;
    private Transform[] BackButtons;
    private Transform[] LogoButtons;
    private Transform BuyButton;
    private Transform RestoreButton;
    
    public Material ButtonOnMaterial;
    public Material ButtonOffMaterial;

    /// <summary>
    /// Twice a tab collider's half-width; a full-screen drag moves the viewer by this much, and a
    /// fifth of it is the overscroll margin at each end.
    /// </summary>
    private float FullTabWidth;
    private float MinViewerPosition;
    private float MaxViewerPosition;
    /// <summary>
    /// First tab index that the closest-tab search and the focus refresh consider; it becomes 1
    /// once the game is purchased, taking tab 0 out of play.
    /// </summary>
    private int BeginTabIndex;
    /// <summary>
    /// Set by any nonzero horizontal drag during a press, which makes the release count as a scroll
    /// instead of a click.
    /// </summary>
    private bool MouseMoved;

    private void Start()
    {
        // Force the aspect ratio
        Viewer.camera.aspect = 1.5f;
        
        // Load all children in the view
        Tabs = Helpers.GetChildrenWithTag(this.transform, "LevelScreen");
        
        // Sort for family display order
        for (int i = 0; i < Tabs.Length - 1; i++)
        {
            // Exchange sort: after pass i, Tabs[i] holds the largest x among the tabs not yet
            // placed, giving descending x order.
            for (int j = i + 1; j < Tabs.Length; j++)
            {
                if (Tabs[i].position.x < Tabs[j].position.x)
                {
                    Transform tmp = Tabs[i];
                    Tabs[i] = Tabs[j];
                    Tabs[j] = tmp;
                }
            }
        }

        // Runs before the UV loop so BeginTabIndex is already 1 for the first focus refresh; it
        // needs at least two tabs and a LeftArrow under tab 1.
        if(Settings.IsGamePurchased)
        {
            DisableFreeGameMode();
        }

        // UV layouts
        Vector2[] tabModelUVs = { new Vector2(0.375f, 0.75f), new Vector2(0.5f, 0.75f), new Vector2(0.375f, 0.875f), new Vector2(0.5f, 0.875f) };
        // These atlas rectangles are shared by every tab; each array lists corners as top left,
        // top right, bottom left, bottom right, as the labelled landmark and text arrays below do,
        // so each target mesh must have four vertices in that order.
        Vector2[] tabTitleUVs = { new Vector2(0.5f, 0.29101562f), new Vector2(0.8203125f, 0.29101562f), new Vector2(0.5f, 0.375f), new Vector2(0.8203125f, 0.375f) };
        Vector2[] tabBackButtonUVs = { new Vector2(0.625f, 0.75f), new Vector2(0.75f, 0.75f), new Vector2(0.625f, 0.875f), new Vector2(0.75f, 0.875f) };
        Vector2[] totalPufferIconUVs = { new Vector2(0.3125f, 0.75f), new Vector2(0.375f, 0.75f), new Vector2(0.3125f, 0.8125f), new Vector2(0.375f, 0.8125f) };
        Vector2[] totalTargetIconUVs = { new Vector2(0.875f, 0.75f), new Vector2(1f, 0.75f), new Vector2(0.875f, 0.875f), new Vector2(1f, 0.875f) };
        Vector2[] scrollLeftIconUVs = { new Vector2(0.5f, 0.75f), new Vector2(0.5625f, 0.75f), new Vector2(0.5f, 0.875f), new Vector2(0.5625f, 0.875f) };
        Vector2[] scrollRightIconUVs = { new Vector2(0.5625f, 0.75f), new Vector2(0.625f, 0.75f), new Vector2(0.5625f, 0.875f), new Vector2(0.625f, 0.875f) };
        Vector2[] levelLockIconUVs = { new Vector2(0.25f, 0.8125f), new Vector2(0.3125f, 0.8125f), new Vector2(0.25f, 0.875f), new Vector2(0.3125f, 0.875f) };
        Vector2[] namePlaqueUVs = { new Vector2(0.5f, 0.9375f), new Vector2(0.75f, 0.9375f), new Vector2(0.5f, 1f), new Vector2(0.75f, 1f) };
        
        // The logo UVs are picked once from tab Screen_00's logo collider and this GUI camera,
        // then applied to the Logo of every tab.
        Camera guiCamera = transform.GetComponentInChildren<Camera>();
        Transform logo = this.transform.FindChild("Screen_00/Logo");
        Vector2[] finalLogoUVs = Helpers.FindBestLogoTexureUVs(guiCamera, logo.collider);

        LevelCharacters CharactersController = this.GetComponent<LevelCharacters>();

        // All per-tab collections are indexed by position in the sorted Tabs array.
        Roots = new List<Transform[]>(Tabs.Length);
        ObjectScales = new List<Vector3[]>(Tabs.Length);
        BackButtons = new Transform[Tabs.Length];
        LogoButtons = new Transform[Tabs.Length];
        LeftRightScrolls = new Transform[Tabs.Length * 2];

        for (int i = 0; i < Tabs.Length; i++)
        {
            Transform primRoot = Tabs[i];
            
            // Get an updated name nameplate for the family
            if(i != 0)
            {
                // Tab 0 keeps its nameplate as authored; every other tab needs a NamePlaque with a
                // Text child, or these calls throw on null.
                Transform namePlaque = primRoot.Find("NamePlaque");
                namePlaque.GetComponent<MeshFilter>().mesh.uv = namePlaqueUVs;

                // Text strips stack down the atlas in 128/2048 steps, each 78/2048 tall and
                // 943/2048 wide; for tab 3, j is 2, so v runs from 1 - 334/2048 (about 0.837) to 1
                // - 256/2048 (0.875).
                int j = i - 1;
                Transform text = namePlaque.Find("Text");
                text.GetComponent<MeshFilter>().mesh.uv = new Vector2[]
                {   
                    new Vector2(0, 1f - j * 128f / 2048f - 78f / 2048f),  //top left
                    new Vector2(943f / 2048f, 1f - j * 128f / 2048f - 78f / 2048f),    //top right
                    new Vector2(0, 1f - j * 128f/2048f),       //bottom left
                    new Vector2(943f / 2048f, 1f - j * 128f/2048f)     //bottom right
                };
            }

            // Landmarks come from a 4 by 4 grid of 512/2048 (0.25) cells; tab 6 gives row 1,
            // column 2, so u spans 0.5 to 0.75 and v 0.25 to 0.5.
            int row = i / 4;
            int column = i % 4;

            // Get affiliate landmark
            Transform landmark = primRoot.Find("Landmark");
            landmark.GetComponent<MeshFilter>().mesh.uv = 
                        new Vector2[] 
                        {   new Vector2(column * 512f / 2048f, row * 512f / 2048f),    //top left
                            new Vector2((column + 1) * 512f / 2048f, row * 512f / 2048f),    //top right
                            new Vector2(column * 512f / 2048f, (row + 1) * 512f / 2048f),    //bottom left
                            new Vector2((column + 1) * 512f / 2048f, (row + 1) * 512f / 2048f)     //bottom right
                         };
            
            // Title, Logo, Back, TotalPuffer and TotalTarget are looked up without null checks, so
            // every tab must have them.
            Transform title = primRoot.Find("Title");
            title.GetComponent<MeshFilter>().mesh.uv = tabTitleUVs;

            // Logo and Back transforms are kept per tab because Update ray-tests the current tab's
            // ones for clicks.
            LogoButtons[i] = primRoot.Find("Logo");
            LogoButtons[i].GetComponent<MeshFilter>().mesh.uv = finalLogoUVs;

            BackButtons[i] = primRoot.Find("Back");
            BackButtons[i].GetComponent<MeshFilter>().mesh.uv = tabBackButtonUVs;

            Transform totalPufferIcon = primRoot.Find("TotalPuffer");
            totalPufferIcon.GetComponent<MeshFilter>().mesh.uv = totalPufferIconUVs;

            Transform totalTargetIcon = primRoot.Find("TotalTarget");
            totalTargetIcon.GetComponent<MeshFilter>().mesh.uv = totalTargetIconUVs;

            {
                // Arrows are optional; a missing one leaves its LeftRightScrolls slot null, which
                // Update skips.
                Transform leftArrow = primRoot.Find("LeftArrow");
                if (leftArrow != null)
                {
                    LeftRightScrolls[(i * 2)] = leftArrow;
                    leftArrow.GetComponent<MeshFilter>().mesh.uv = scrollLeftIconUVs;
                }   

                Transform rightArrow = primRoot.Find("RightArrow");
                if (rightArrow != null)
                {
                    LeftRightScrolls[(i * 2) + 1] = rightArrow;
                    rightArrow.GetComponent<MeshFilter>().mesh.uv = scrollRightIconUVs;
                }
            }

            // individual level icons and model lists and scales
            {
                // Icon children are found by name, not tag, and all get the same shared atlas UVs.
                Transform[] pufferIconEntries = Helpers.GetChildrenWithName(primRoot, "PufferIcon");
                foreach (Transform curPieces in pufferIconEntries)
                {
                    curPieces.GetComponent<MeshFilter>().mesh.uv = totalPufferIconUVs;
                }

                Transform[] totalTargetIconEntries = Helpers.GetChildrenWithName(primRoot, "BreakableIcon");
                foreach (Transform curTargets in totalTargetIconEntries)
                {
                    curTargets.GetComponent<MeshFilter>().mesh.uv = totalTargetIconUVs;
                }

                Transform[] levelLockIconEntries = Helpers.GetChildrenWithName(primRoot, "LevelLock");
                foreach (Transform curLock in levelLockIconEntries)
                {
                    curLock.GetComponent<MeshFilter>().mesh.uv = levelLockIconUVs;
                }

                // The order returned here fixes level slot j, which OnGameStateGotFocus and Update
                // read back through Roots.
                Transform[] roots = Helpers.GetChildrenWithTag(primRoot, "LevelModel");
                Roots.Add(roots);

                Vector3[] scales = new Vector3[roots.Length];
                ObjectScales.Add(scales);
                for (int j = 0; j < roots.Length; j++)
                {
                    roots[j].GetComponent<MeshFilter>().mesh.uv = tabModelUVs;

                    // Every LevelModel needs a CagedObject child; the character set up on it is
                    // chosen by the absolute level number for this slot.
                    Transform childWithTag = Helpers.GetChildWithTag(roots[j], "CagedObject");

                    int playerLevel = GetPlayerLevelForTabIndex(i, j);

                    CharactersController.InitializeCharacter(playerLevel, childWithTag.gameObject);

                    // Read after InitializeCharacter, so the stored base is the scale as that call
                    // leaves it.
                    scales[j] = childWithTag.transform.localScale;
                }
            }
        }

        // Overrides the base scale of the first model on tabs 4 and 11, so at least 12 tabs are
        // required. Stored as 1.4 and 2.0, they become exactly 1.75 and 2.5 under the 1.25 factor
        // used for unfinished levels, or 2.1 and 3.0 under 1.5.
        Vector3[] rowScales = ObjectScales[4];
        rowScales[0] = Vector3.one * 1.75f / 1.25f;

        rowScales = ObjectScales[11];
        rowScales[0] = Vector3.one * 2.5f / 1.25f;

        // With extents.x of 3, FullTabWidth is 6 and the overscroll margin 1.2; these bounds are
        // recomputed by the OnGameStateGotFocus call at the end of Start.
        FullTabWidth = Tabs[0].collider.bounds.extents.x * 2;

        MinViewerPosition = Tabs[0].position.x - (FullTabWidth * 0.2f);
        MaxViewerPosition = Tabs[Tabs.Length - 1].position.x + (FullTabWidth * 0.2f);
        
        TargetViewerPosition = Viewer.position;

        // Buy and Restore live only on tab 0 and must exist, since focus and Update use them
        // without null checks.
        BuyButton = Tabs[0].FindChild("BuyButton");
        RestoreButton = Tabs[0].FindChild("RestoreButton");
        // Applies the saved progress immediately, now that Roots is filled.
        OnGameStateGotFocus(null);
    }

    public override void OnGameStateGotFocus(GameStateArgs args)
    {
        // Roots is null until Start runs, so a focus call that arrives earlier does nothing; Start
        // calls this method itself once setup is done.
        if (Roots == null)
            return;

        // Clears any pressed look left on the store buttons from before the screen lost focus.
        BuyButton.renderer.material = ButtonOnMaterial;
        RestoreButton.renderer.material = ButtonOnMaterial;

        int totalBreakables = 0;

        // Sums breakable counts over levels 0 to MaxLevelPlayed - 1; a MaxLevelPlayed of zero
        // gives 0.
        for (int i = 0; i < Settings.MaxLevelPlayed; i++)
        {
            totalBreakables += Settings.BreakableCount[i];
        }

        int beginFamilyIndex = 0;

        // Tab 0 is shown only while unpurchased; beginFamilyIndex then picks which tab bounds the
        // scrolling range below.
        if(Settings.IsGamePurchased)
        {
            Tabs[0].gameObject.SetActiveRecursively(false);
            beginFamilyIndex = 1;
        }
        else
        {
            Tabs[0].gameObject.SetActiveRecursively(true);
        }
        
        // Tabs before BeginTabIndex are skipped; Roots and ObjectScales are read by the same
        // index, so all three must stay in step.
        for (int i = BeginTabIndex; i < Tabs.Length; i++)
        {
            Transform tab = Tabs[i];
            Transform[] roots = Roots[i];
            Vector3[] scales = ObjectScales[i];
            for (int j = 0; j < roots.Length; j++ )
            {
                Transform rootChild = Helpers.GetChildWithTag(roots[j], "CagedObject");
                int playerLevel = GetPlayerLevelForTabIndex(i, j);
                int status = Settings.getLevelPlayedStatus(playerLevel);
                // Status 2 gets 1.5 times the base scale, hides Cage and LevelLock and fills the
                // BestScore labels; any other status gets 1.25 times base scale and hides both
                // score icons, and status 1 also hides LevelLock, so only the remaining statuses
                // keep the lock visible.
                if (status == 2)
                {
                    (rootChild.transform).localScale = scales[j] * 1.5f;

                    Transform cage = roots[j].transform.Find("Cage");
                    if (cage != null)
                        cage.gameObject.SetActiveRecursively(false);
                    
                    Transform pufferIcon = roots[j].transform.Find("Scores/PufferIcon/BestScore");
                    if (pufferIcon != null)
                        pufferIcon.GetComponent<TextMesh>().text = Settings.getLevelPlayedShotScore(playerLevel).ToString();


                    Transform breakableIcon = roots[j].transform.Find("Scores/BreakableIcon/BestScore");
                    if (breakableIcon != null)
                        breakableIcon.GetComponent<TextMesh>().text = Settings.BreakableCount[playerLevel].ToString();

                    Transform levelLockIcon = roots[j].transform.Find("Scores/LevelLock");
                    if (levelLockIcon != null)
                        levelLockIcon.gameObject.SetActiveRecursively(false);
                }
                else
                {
                    rootChild.transform.localScale = scales[j] * 1.25f;

                    Transform pufferIcon = roots[j].transform.Find("Scores/PufferIcon");
                    if (pufferIcon != null)
                        pufferIcon.gameObject.SetActiveRecursively(false);

                    Transform breakableIcon = roots[j].transform.Find("Scores/BreakableIcon");
                    if (breakableIcon != null)
                        breakableIcon.gameObject.SetActiveRecursively(false);

                    if (status == 1)
                    {
                        Transform levelLockIcon = roots[j].transform.Find("Scores/LevelLock");
                        if (levelLockIcon != null)
                            levelLockIcon.gameObject.SetActiveRecursively(false);
                    }
                }
            }

            Transform totalPufferIcon = tab.Find("TotalPuffer");
            Transform totalTargetIcon = tab.Find("TotalTarget");
            // In practice mode the tab totals are hidden; otherwise they are re-enabled and show
            // PlayerLives and the breakable sum from above.
            if (Settings.GameModePracticePlay)
            {
                totalPufferIcon.gameObject.SetActiveRecursively(false);
                totalTargetIcon.gameObject.SetActiveRecursively(false);
            }
            else
            {
                totalPufferIcon.gameObject.SetActiveRecursively(true);
                totalTargetIcon.gameObject.SetActiveRecursively(true);

                Transform pufferScore = totalPufferIcon.Find("BestScore");
                pufferScore.GetComponent<TextMesh>().text = Settings.PlayerLives.ToString();

                Transform breakableScore = totalTargetIcon.Find("BestScore");
                breakableScore.GetComponent<TextMesh>().text = totalBreakables.ToString();
            }
        }

        // Bounds span from the first shown tab to the last, padded by a fifth of a tab width;
        // since tabs are in descending x, the first shown tab gives the maximum. With the first at
        // x 12, the last at x 0 and width 6, the range is -1.2 to 13.2.
        FullTabWidth = Tabs[beginFamilyIndex].collider.bounds.extents.x * 2;
        MaxViewerPosition = Tabs[beginFamilyIndex].position.x + (FullTabWidth * 0.2f);
        MinViewerPosition = Tabs[Tabs.Length - 1].position.x - (FullTabWidth * 0.2f);
        // Target and viewer x both jump to the player's tab, so the screen opens there without
        // easing.
        int playerTabIndex = GetValidTabIndexForPlayerLevel(Settings.PlayerLevel);
        TargetViewerPosition = Tabs[playerTabIndex].position; 
        Vector3 currentViewerPosition = Viewer.position;
        currentViewerPosition.x = TargetViewerPosition.x;
        Viewer.position = currentViewerPosition;
    }

    private int ClosestTabIndex
    {
        get
        {
            // Linear scan by x distance only; on a tie the lower index wins, and -1 comes back
            // only if BeginTabIndex is past the last tab.
            float closestDistance = float.MaxValue;
            int closestIndex = -1;
            for (int i = BeginTabIndex; i < Tabs.Length; i++)
            {
                Transform curTab = Tabs[i];

                float curDistance = Mathf.Abs(curTab.position.x - Viewer.position.x);
                if (curDistance < closestDistance)
                {
                    closestDistance = curDistance;
                    closestIndex = i;
                }
            }

            return closestIndex;
        }
    }

    private float ClosestPivot
    {
        get
        {
            // Each read reruns the full ClosestTabIndex scan.
            return Tabs[ClosestTabIndex].position.x;
        }
    }

    private Transform ClosestTab
    {
        get
        {
            return Tabs[ClosestTabIndex];
        }
    }

    /// <summary>
    /// Inverse of GetPlayerLevelForTabIndex. Levels from 70 up live on tab 0. From 25 up, five level
    /// slots are skipped, matching the tab index shift below.
    /// </summary>
    private int GetValidTabIndexForPlayerLevel(int playerLevel)
    {
        if(playerLevel >= 70)
        {
            return 0;
        }
        else
        {
            if (playerLevel >= 25)
            {
                playerLevel -= 5;
            }

            // Integer division picks the family block, and the +1 steps past tab 0.
            return (playerLevel / Constants.kNumMembersPerFamily) + 1;
        }
    }

    /// <summary>
    /// Tab 0 holds levels 70 upward; tabs 1 to 5 map to family blocks 0 to 4, and from tab 6 one
    /// block is skipped. With N as kNumMembersPerFamily, tab 5 slot 0 is 4N and tab 6 slot 0 is 6N.
    /// </summary>
    private int GetPlayerLevelForTabIndex(int tabIndex, int levelIndex)
    {
        if (tabIndex == 0)
        {
            return 70 + levelIndex;
        }
        else
        {
            if (tabIndex > 5)
            {
                tabIndex += 1;
            }

            return ((tabIndex - 1) * Constants.kNumMembersPerFamily) + levelIndex;
        }
    }

    private void Update()
    {
        // Read at the start of the frame, before the viewer moves, so every click test below uses
        // the tab that was nearest when input was read.
        int curClosestIndex = ClosestTabIndex;
        RaycastHit hit;
        Ray CameraToMouseRay = Viewer.camera.ScreenPointToRay(Input.mousePosition);
        // Ray length covers the main camera's clip range plus 2 units of slack.
        float raycaseDistance = Camera.main.far - Camera.main.near + 2f;
        // On press, the pointer and viewer positions are stored and the target is frozen at the
        // viewer, so the drag below is measured from a fixed origin.
        if (Input.GetMouseButtonDown(0))
        {
            LastMouseDownPosition = Input.mousePosition;
            LastMouseUpPosition = Vector3.zero;
            LastViewerPosition = Viewer.position;
            TargetViewerPosition = Viewer.position;
            MouseMoved = false;
        }
        else if (Input.GetMouseButtonUp(0))
        {
            LastMouseUpPosition = Input.mousePosition;
            LastViewerPosition = Vector3.zero;
            // Every release snaps the target to the nearest tab, whether or not it also counts as
            // a click.
            TargetViewerPosition.x = ClosestPivot;

            // A release counts as a click only with no drag frames and a total move under the
            // squared threshold from Helpers.
            if (MouseMoved || ((LastMouseUpPosition - LastMouseDownPosition).sqrMagnitude >= Helpers.MouseStaticClickThresholdSq))
            {
                // Ignore this button click
            }
            else
            {
                bool buttonClicked = false;
                Transform[] currentRoots = Roots[curClosestIndex];
                int rootLength = currentRoots.Length;
                // Hit tests run in a fixed order: level models, arrows, back, logo, buy, restore;
                // buttonClicked stops the later groups once one fires.
                for (int i = 0, length = rootLength; i < length; i++)
                {
                    Transform root = currentRoots[i];
                    if(root != null && root.collider.Raycast(CameraToMouseRay, out hit, raycaseDistance))
                    {
                        int playerLevel = GetPlayerLevelForTabIndex(curClosestIndex, i);
                        // In practice mode any status but 0 launches the level; otherwise only
                        // status 1 does. A hit that can't launch starts the store purchase when
                        // unpurchased, or opens the reset dialog for status 2 outside practice
                        // mode; these two branches leave buttonClicked false and don't break, so
                        // later models and buttons are still tested.
                        if((Settings.gameModePracticePlay && Settings.getLevelPlayedStatus(playerLevel) != 0)
                            || (!Settings.gameModePracticePlay && Settings.getLevelPlayedStatus(playerLevel) == 1))
                        {
                            Settings.soundAudioSource.PlayOneShot(Settings.ButtonClickedSound);
                            Settings.PlayerLevel = playerLevel;
                            StateController.PushState(GameState.Gameplay, true);
                            buttonClicked = true;
                            break;
                        }
                        else if(!Settings.IsGamePurchased)
                        {
                            Settings.soundAudioSource.PlayOneShot(Settings.ButtonClickedSound);
                            StoreController.Instance.StartPurchasing();
                        }
                        else if (!Settings.gameModePracticePlay && Settings.getLevelPlayedStatus(playerLevel) == 2)
                        {
                            ResetDialog.Type = TextType.ResetTextForLevelSelect;
                            StateController.PushState(GameState.ResetDialog, false);
                        }
                    }
                }

                if (!buttonClicked)
                {
                    // Only this tab's two arrow slots, 2i and 2i+1, are tested; the name picks the
                    // direction, and the index checks block moves below index 0 or past the last
                    // tab.
                    int leftScroll = curClosestIndex * 2;
                    int rightScroll = leftScroll + 2;
                    for (; leftScroll < rightScroll; leftScroll++)
                    {
                        Transform scroll = LeftRightScrolls[leftScroll];
                        if (scroll != null && scroll.collider.Raycast(CameraToMouseRay, out hit, raycaseDistance))
                        {
                            if(string.Compare(scroll.name, "LeftArrow", true) == 0 && curClosestIndex > 0)
                            {
                                Settings.soundAudioSource.PlayOneShot(Settings.ButtonClickedSound);
                                TargetViewerPosition.x = Tabs[curClosestIndex - 1].position.x;
                                buttonClicked = true;
                                break;
                            }
                            else if (string.Compare(scroll.name, "RightArrow", true) == 0 && curClosestIndex + 1 < Tabs.Length)
                            {
                                Settings.soundAudioSource.PlayOneShot(Settings.ButtonClickedSound);
                                TargetViewerPosition.x = Tabs[curClosestIndex + 1].position.x;
                                buttonClicked = true;
                                break;
                            }
                        }
                    }
                }

                if (!buttonClicked)
                {
                    // base tab back and action buttons
                    Transform backButton = BackButtons[curClosestIndex];
                    if (backButton != null && backButton.collider.Raycast(CameraToMouseRay, out hit, raycaseDistance))
                    {
                        Settings.soundAudioSource.PlayOneShot(Settings.ButtonClickedSound);
                        StateController.PopState();
                        buttonClicked = true;
                    }
                }

                if (!buttonClicked)
                {
                    Transform logoButton = LogoButtons[curClosestIndex];

                    // extra tab action buttons
                    if (logoButton != null && logoButton.collider.Raycast(CameraToMouseRay, out hit, raycaseDistance))
                    {
                        Settings.soundAudioSource.PlayOneShot(Settings.ButtonClickedSound);
                        Application.OpenURL(Constants.kXnOUrl);
                        buttonClicked = true;
                    }
                }

                // Buy and Restore respond only while tab 0 is nearest, since they live on it.
                if (!buttonClicked && curClosestIndex == 0 && BuyButton.collider.Raycast(CameraToMouseRay, out hit, raycaseDistance))
                {
                    Settings.soundAudioSource.PlayOneShot(Settings.ButtonClickedSound);
                    StoreController.Instance.StartPurchasing();
                    buttonClicked = true;
                }

                if(!buttonClicked && curClosestIndex == 0 && RestoreButton.collider.Raycast(CameraToMouseRay, out hit, raycaseDistance))
                {
                    Settings.soundAudioSource.PlayOneShot(Settings.ButtonClickedSound);
                    StoreController.Instance.StartRestoring();
                    buttonClicked = true;
                }
            }

            LastMouseDownPosition = Vector3.zero;
        }
        else if (Input.GetMouseButton(0))
        {
            // Drag is measured from the press point, not the previous frame, scaled so a full
            // screen width moves one FullTabWidth: on a 960-pixel screen, a 240-pixel drag to the
            // left gives 0.25, so the destination is a quarter tab width below the press-time
            // viewer x.
            float dragDX = Input.mousePosition.x - LastMouseDownPosition.x;
            float percentShift = Mathf.Abs(dragDX) / Screen.width;
            Vector3 destination = LastViewerPosition;
            if(dragDX < 0)
            {
                destination.x -= (FullTabWidth * percentShift);
                MouseMoved = true;
            }
            else if (dragDX > 0)
            {
                destination.x += (FullTabWidth * percentShift);
                MouseMoved = true;
            }

            // Clamped to the padded range set in OnGameStateGotFocus.
            destination.x = Mathf.Max(destination.x, MinViewerPosition);
            destination.x = Mathf.Min(destination.x, MaxViewerPosition);
            
            Vector3 currentViewerPosition = Viewer.position;
            // Eases instead of jumping: each frame covers smoothDeltaTime times 4 of the remaining
            // gap, about 6.7% at a smoothDeltaTime of 1/60.
            currentViewerPosition.x = Mathf.Lerp(currentViewerPosition.x, destination.x, Time.smoothDeltaTime * 4f);
            Viewer.position = currentViewerPosition;
        }
        else
        {
            // Transition to the nearest map

            Vector3 currentViewerPosition = Viewer.position;
            // The same easing pulls the viewer to TargetViewerPosition, so after a release it
            // settles on the nearest or arrow-chosen tab.
            currentViewerPosition.x = Mathf.Lerp(currentViewerPosition.x, TargetViewerPosition.x, Time.smoothDeltaTime * 4f);
            Viewer.position = currentViewerPosition;
        }

        // Store buttons show ButtonOffMaterial while pressed under the pointer and
        // ButtonOnMaterial otherwise; this only updates while tab 0 is nearest, which is why focus
        // resets them.
        if (curClosestIndex == 0)
        {
            if (Input.GetMouseButton(0) && BuyButton.collider.Raycast(CameraToMouseRay, out hit, raycaseDistance))
            {
                BuyButton.renderer.material = ButtonOffMaterial;
            }
            else
            {
                BuyButton.renderer.material = ButtonOnMaterial;
            }
		
            if(Input.GetMouseButton(0) && RestoreButton.collider.Raycast(CameraToMouseRay, out hit, raycaseDistance))
            {
                RestoreButton.renderer.material = ButtonOffMaterial;
            }
            else
            {
                RestoreButton.renderer.material = ButtonOnMaterial;
            }
        }
    }

    /// <summary>
    /// Takes tab 0 out of scrolling and click handling and hides tab 1's left arrow, since no tab
    /// is left before it; Tabs[1] must have a LeftArrow child.
    /// </summary>
    private void DisableFreeGameMode()
    {
        BeginTabIndex = 1;
        Tabs[0].gameObject.SetActiveRecursively(false);
        Transform secondLeftArrow = Tabs[1].Find("LeftArrow");
        secondLeftArrow.gameObject.SetActiveRecursively(false);
    }
}
