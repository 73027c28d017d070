/*
 * Drives a horizontal, swipeable row of story tabs seen through the Viewer camera. Start orders
 * the tabs left to right, collects each tab's back button and arrows, assigns atlas UVs and
 * computes the drag limits. In Update, a press anchors a drag and holding the button eases the
 * viewer along. On release, the target snaps to the nearest tab and a click is raycast against
 * that tab's arrows and back button; otherwise the viewer glides to the target. OnGUI offers Play
 * only on the first tab once the viewer has settled.
 */
using System;
using UnityEngine;

public class StoryController : BaseGameStateController
{
	public PlayerStats		Settings;
	public string 			PlayButtonText = string.Empty;
	public Rect 			PlayButtonRect = Constants.kDefaultButtonRect;
	public GameStateController StateController;
	public bool BackButtonVisible;
	
	public Transform[]		Tabs;
	public Transform		Viewer;
	
	private Transform[]		BackButtons;
	private Transform[]		LeftRightScrolls;
	
	private float 			FullTabWidth;
	
	private Vector3 		LastViewerPosition = Vector3.zero;
	private Vector3			TargetViewerPosition = Vector3.zero;
	private float			MinViewerPosition;
	private float			MaxViewerPosition;
	
	private Vector3			LastMouseDownPosition = Vector3.zero;
	private Vector3			LastMouseUpPosition = Vector3.zero;
	private bool			MouseMoved;
	
	// Use this for initialization
	void Start ()
	{		
		Viewer.camera.aspect = 1.5f;
	
		// sort tabs from left to right
		for (int i = 0; i < Tabs.Length - 1; ++i)
		{
			for (int j = i + 1; j < Tabs.Length; ++j)
			{
				// This exchange sort orders tabs by ascending x, so index order matches
				// left-to-right order; ClosestTabIndex, the arrow slots and the next/previous
				// jumps in Update all rely on it.
				if (Tabs[i].position.x > Tabs[j].position.x)
				{
					Transform tmp = Tabs[i];
					Tabs[i] = Tabs[j];
					Tabs[j] = tmp;
				}
			}
		}
		
		Vector2[] arrows;
		arrows = new Vector2[] { 
			new Vector2(0.5f, 0.75f),
			new Vector2(0.5625f, 0.75f),
			new Vector2(0.5f, 0.875f),
			new Vector2(0.5625f, 0.875f)
		};
	
		Vector2[] leftarrows;
		leftarrows = new Vector2[] { 
			new Vector2(0.5625f, 0.75f),
			new Vector2(0.625f, 0.75f),
			new Vector2(0.5625f, 0.875f),
			new Vector2(0.625f, 0.875f)
		};
		
		Vector2[] back;
		back = new Vector2[] {
			new Vector2(0.625f, 0.75f),
			new Vector2(0.75f, 0.75f),
			new Vector2(0.625f, 0.875f),
			new Vector2(0.75f, 0.875f)
		};
		
		BackButtons = new Transform[Tabs.Length];
		// Each tab has two slots: 2i holds its LeftArrow and 2i+1 its RightArrow. A slot stays
		// null when the tab lacks that child, and Update skips nulls.
		LeftRightScrolls = new Transform[Tabs.Length * 2];
		
		// set the arrow UVs
		for (int i = 0; i < Tabs.Length; ++i)
		{
			Transform tab = Tabs[i];
			
			// set the back button UV (as well as getting the
			// references to each of the back buttons)
			Transform back_transform = tab.FindChild("Back");
			back_transform.GetComponent<MeshFilter>().mesh.uv = back;
			BackButtons[i] = back_transform;
			
			// get the left arrow
			Transform arrow_transform = tab.FindChild("LeftArrow");
			if (arrow_transform != null)
			{
				LeftRightScrolls[2 * i] = arrow_transform;
				arrow_transform.GetComponent<MeshFilter>().mesh.uv = arrows;
			}
			
			// get the right arrow
			arrow_transform = tab.FindChild("RightArrow");
			if (arrow_transform != null)
			{
				LeftRightScrolls[2 * i + 1] = arrow_transform;
				arrow_transform.GetComponent<MeshFilter>().mesh.uv = leftarrows;
			}
		}
		
		// Tabs 0 through 4 are indexed directly, so at least five tabs are required; tabs 0 and 1
		// share one atlas region.
		Tabs[0].GetComponent<MeshFilter>().mesh.uv = new Vector2[]
		{
			new Vector2(0.5f, 0.125f), new Vector2(1.0f, 0.125f), new Vector2(0.5f, 0.5f),new Vector2(1.0f, 0.5f),
		};
		
		Tabs[1].GetComponent<MeshFilter>().mesh.uv = new Vector2[]
		{
			new Vector2(0.5f, 0.125f), new Vector2(1.0f, 0.125f), new Vector2(0.5f, 0.5f),new Vector2(1.0f, 0.5f),
		};
		
		Tabs[2].GetComponent<MeshFilter>().mesh.uv = new Vector2[]
		{
			new Vector2(0.0f, 0.125f), new Vector2(0.5f, 0.125f), new Vector2(0.0f, 0.5f),new Vector2(0.5f, 0.5f),
		};
		
		Tabs[3].GetComponent<MeshFilter>().mesh.uv = new Vector2[]
		{
			new Vector2(0.5f, 0.625f), new Vector2(1.0f, 0.625f), new Vector2(0.5f, 1.0f),new Vector2(1.0f, 1.0f),
		};
		
		Tabs[4].GetComponent<MeshFilter>().mesh.uv = new Vector2[]
		{
			new Vector2(0.0f, 0.625f), new Vector2(0.5f, 0.625f), new Vector2(0.0f, 1.0f),new Vector2(0.5f, 1.0f),
		};
		
		// Extents are half sizes, so doubling gives the first tab's full width, the unit for drag
		// distance and limits.
		FullTabWidth = Tabs[0].renderer.bounds.extents.x * 2.0f;
		
		float min_adjust = 0.2f;
		// A drag may overshoot the outer tabs by 20% of a tab width; with width 10 and the first
		// tab at x 0, the minimum is -2.
		MinViewerPosition = Tabs[0].position.x - FullTabWidth * min_adjust;
		MaxViewerPosition = Tabs[Tabs.Length - 1].position.x + FullTabWidth * min_adjust;
		
		TargetViewerPosition = Viewer.position;
		PlayButtonRect = Helpers.UIScaleRect(PlayButtonRect);
	}
	
	public override void OnGameStateGotFocus(GameStateArgs args)
	{
		foreach (Transform tab in Tabs)
		{
			Transform back = tab.FindChild("Back");
			back.gameObject.SetActiveRecursively(BackButtonVisible);
		}
	}
	
	int ClosestTabIndex
	{
		get
		{
			// This is a linear scan for the tab center nearest the viewer in x. On a tie the lower
			// index wins, since only a strictly smaller distance replaces it.
			float closestDistance = Single.MaxValue;
			int index = -1;
			for (int i = 0; i < Tabs.Length; ++i)
			{
				Transform tab = Tabs[i];
				float d = Mathf.Abs(tab.position.x - Viewer.position.x);
				if (d < closestDistance)
				{
					closestDistance = d;
					index = i;
				}
			}
			return index;
		}
	}
	
	float ClosestPivot
	{
		get
		{
			return Tabs[ClosestTabIndex].position.x;
		}
	}
	
	Transform ClosestTab
	{
		get
		{
			return Tabs[ClosestTabIndex];
		}
	}
	
	
	void Update ()
	{
		if (Input.GetMouseButtonDown(0))
		{
			LastMouseDownPosition = Input.mousePosition;
			LastMouseUpPosition = Vector3.zero;
			// The press position and this viewer position are the fixed reference that every
			// held-button frame offsets from.
			LastViewerPosition = Viewer.position;
			TargetViewerPosition = Viewer.position;
			
			MouseMoved = false;
		}
		else if (Input.GetMouseButtonUp(0))
		{
			LastMouseUpPosition = Input.mousePosition;
			LastViewerPosition = Vector3.zero;
			// On release the target becomes whichever tab is nearest now, and the final else
			// branch glides there.
			TargetViewerPosition.x = ClosestPivot;		
			
			if (MouseMoved == false)
			{
				Vector3 up2down = LastMouseUpPosition - LastMouseDownPosition;
				// A release counts as a click only if no drag frame moved the mouse horizontally
				// and the press-to-release distance stays under the threshold.
				if (up2down.sqrMagnitude < Helpers.MouseStaticClickThresholdSq)
				{
					// we still should check the left/right buttons
					// shoot a ray from the camera to the screen mouse-down position
					// and look for the left/right arrows
					Ray viewerRay = Viewer.camera.ScreenPointToRay(Input.mousePosition);
					
					// Now test raycasting against all the left/right arrows
					float dist = 10.0f;
					RaycastHit hit;
					
					int start = ClosestTabIndex * 2;
					int end = start + 2;
					for (int i = start; i < end; ++i)
					{
						Transform t = LeftRightScrolls[i];
						if (t != null && t.collider.Raycast(viewerRay, out hit, dist))
						{
							if (String.Compare(t.name, "LeftArrow", true) == 0 && (ClosestTabIndex + 1) <= Tabs.Length - 1)
							{
								if (!Settings.SoundOff)
								{
									Settings.soundAudioSource.Play();
								}
								// A LeftArrow hit targets the next higher index, which after
								// sorting is the tab further right; the bound check keeps it in
								// the array.
								TargetViewerPosition.x = Tabs[ClosestTabIndex + 1].position.x;
							}
							else if (String.Compare(t.name, "RightArrow", true) == 0 && (ClosestTabIndex - 1) >= 0)
							{
								if (!Settings.SoundOff)
								{
									Settings.soundAudioSource.Play();
								}
								TargetViewerPosition.x = Tabs[ClosestTabIndex - 1].position.x;
							}
						}
					}
					
					// and now test to see if the back buttons were hit
					if (BackButtonVisible)
					{
						Transform t = BackButtons[ClosestTabIndex];
						if (t != null && t.collider.Raycast(viewerRay, out hit, dist))
						{
							Settings.soundAudioSource.PlayOneShot(Settings.ButtonClickedSound);
							StateController.PopState();
						}
					}
				}
			}
			
			LastMouseDownPosition = Vector3.zero;
		}
		else if (Input.GetMouseButton(0))
		{
			float raw_delta = Input.mousePosition.x - LastMouseDownPosition.x;
			// A drag across the full screen width moves one tab width: on a 1024-pixel screen, 256
			// pixels gives 0.25 of a tab.
			float delta = Mathf.Abs(raw_delta) / Screen.width;
			Vector3 nextPos = LastViewerPosition;
			
			if (raw_delta < 0)
			{
				nextPos.x -= FullTabWidth * delta;
				MouseMoved = true;
			}
			else if (raw_delta > 0)
			{
				nextPos.x += FullTabWidth * delta;
				MouseMoved = true;
			}
			
			nextPos.x = Mathf.Max(nextPos.x, MinViewerPosition);
			nextPos.x = Mathf.Min(nextPos.x, MaxViewerPosition);
			
			Vector3 pos = Viewer.position;
			// The viewer eases instead of jumping: at 60 frames per second the factor is about
			// 0.067, closing roughly 6.7% of the gap each frame.
			pos.x = Mathf.Lerp(pos.x, nextPos.x, Time.smoothDeltaTime * 4.0f);
			Viewer.position = pos;
		}
		else
		{
			Vector3 p2 = Viewer.position;
			p2.x = Mathf.Lerp(p2.x, TargetViewerPosition.x, Time.smoothDeltaTime * 4.0f);
			Viewer.position = p2;
		}
	}
	
	void OnGUI()
	{
		GUI.skin = Settings.DefaultGUISkin;
		
		if (ClosestTabIndex == 0 && !BackButtonVisible)
		{
			// Play stays hidden while the view slides; it shows only within 0.25 of the target.
			if (Mathf.Abs(TargetViewerPosition.x - Viewer.position.x) < 0.25f)
			{
				if (GUI.Button(PlayButtonRect, PlayButtonText))
				{
					Settings.soundAudioSource.PlayOneShot(Settings.ButtonClickedSound);
					StateController.PushState(GameState.Gameplay, true);
				}
			}
		}
	}
}
