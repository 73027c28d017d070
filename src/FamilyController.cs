using UnityEngine;

/// <summary>
/// Gallery of family tabs seen through Viewer. Dragging pans along x, release snaps to the nearest
/// tab, and taps act on arrows, back and logo.
/// </summary>
public class FamilyController : BaseGameStateController 
{
	public PlayerStats 		Settings;
	public GameStateController	StateController;
		
	// transforms of the family members and the tab buttons
	private Transform[] FamilyMembers;
	private	Transform[]	FamilyLeftScrolls;
	private Transform []FamilyRightScrolls;
	private	Transform[]	BackButtons;
	private Transform[]	LogoButtons;
	
	public Transform []Tabs;
	public Transform Viewer;
	
	// for scroll left and scroll right
	private float 	FullTabWidth;
	private float 	MinViewerPosition;
	private float 	MaxViewerPosition;
	
	// for mouse and touch input
	private Vector3 LastViewerPosition  	= Vector3.zero;
	private Vector3 TargetViewerPosition = Vector3.zero;
	
	private Vector3 LastMouseDownPosition 	= Vector3.zero;
	private Vector3 LastMouseUpPosition 	= Vector3.zero;
	private bool MouseMoved					= false;
	
	// GameState args for OnGameStateGotFocus
	private FamilyControllerArgs Args = FamilyControllerArgs.Default;
	
	void Start() 
	{
		// fix aspect ratio of viewer camera
		Viewer.camera.aspect = 3.0f/2.0f; // iPad retina
	
		// create our family world objects
		GameObject[] objects = GameObject.FindGameObjectsWithTag( "FamilyMember" );
	
		//sort the array by x position
		for( int i = 0; i < objects.Length-1; i++ )
		{
			// Sorts by descending x, so objects[0] is the member furthest right. This order
			// decides which level slot each member fills.
			for( int j = i+1; j < objects.Length; j++ )
			{
				if( objects[i].transform.position.x < objects[j].transform.position.x )
				{
					GameObject go = objects[i];
					objects[i] = objects[j];
					objects[j] = go;
				}
			}
		}
					
		//// hook up to the level characters for reference to status
		LevelCharacters charScript = GetComponent<LevelCharacters>();
		// Only levels that are valid family targets get a member, in level order; the other slots
		// stay null. There must be at least as many tagged members as valid targets.
		FamilyMembers = new Transform[ Constants.kMaxLevels ];
		int idx = 0;
		for( int i = 0; i < Constants.kMaxLevels; i++ )
		{
			if( LevelTargets.IsValidFamilyTarget( i ) )
			{
				FamilyMembers[i] = objects[idx].transform;
						
				charScript.InitializeCharacter( i, objects[idx] );
						
				idx++;
			}
		}
				
		// uv's of the arrow and back button images in the shared texture
		Vector2 [] leftArrow = { new Vector2( 0.5f, 0.75f ), 		new Vector2( 0.5f + 0.0625f, 0.75f ), 
								 new Vector2( 0.5f, 0.875f ), 		new Vector2( 0.5f + 0.0625f, 0.875f ) };
		// Each arrow cell is 0.0625 wide in u and spans v 0.75 to 0.875. The right arrow sits just
		// after the left, u 0.5625 to 0.625, and the back button is twice as wide, u 0.625 to
		// 0.75.
		Vector2 [] rightArrow = { new Vector2( 0.5f + 0.0625f, 0.75f ), 		new Vector2( 0.5f + 2f * 0.0625f, 0.75f ), 
								 new Vector2( 0.5f + 0.0625f, 0.875f ), 		new Vector2( 0.5f + 2f * 0.0625f, 0.875f ) };
		Vector2 [] backButton = { new Vector2( 0.5f + 2f * 0.0625f, 0.75f ), 		new Vector2( 0.5f + 4f * 0.0625f, 0.75f ), 
								 new Vector2( 0.5f + 2f * 0.0625f, 0.875f ), 		new Vector2( 0.5f + 4f * 0.0625f, 0.875f ) };
		
		// determine the best texture mapping for the JalteLix logo
		Transform logoTrans = transform.FindChild( "Family_00/Logo" );
		// Computed once and shared by the logo on every tab.
		Vector2 [] logoTexCoords = Helpers.FindBestLogoTexureUVs( Viewer.camera, logoTrans.collider );
		
		// Find each tab
		FamilyLeftScrolls 	= new Transform[Tabs.Length];
		FamilyRightScrolls 	= new Transform[Tabs.Length];
		BackButtons			= new Transform[Tabs.Length];
		LogoButtons			= new Transform[Tabs.Length];

		// idx counts only non-null tabs, so a null tab uses no name row.
		idx = 0;
		for( int i = 0; i < Tabs.Length; i++ )
		{
			Transform tab = Tabs[i];
			if( tab != null )
			{		
				// determine the texture coordinates for the name, one row per tab
				const float kTexWidth 			= 2048.0f;
				const float kRelivantTexWidth 	= 128.0f;
				// Name rows are 128 texels apart in a 2048 texture. For idx 2: top v = 1 -
				// 256/2048 = 0.875, bottom v = 0.875 - 78/2048 ≈ 0.8369, u from 0 to 943/2048 ≈
				// 0.4604.
				const float kTexUVOffset 		= 78.0f / kTexWidth;
				const float kNameTexU 			= 943.0f / kTexWidth;
			
				Transform nameEntry = tab.FindChild("Name");
			
				// correct the uv's of the faces as well
				nameEntry.GetComponent<MeshFilter>().mesh.uv = new Vector2[] 
				{ 
					new Vector2( 0.0f, 1.0f - (idx * kRelivantTexWidth / kTexWidth) - kTexUVOffset), 
					new Vector2( 0.0f + kNameTexU, 1.0f - (idx * kRelivantTexWidth / kTexWidth) - kTexUVOffset), 
					new Vector2( 0.0f, 1.0f - idx * kRelivantTexWidth / kTexWidth), 
					new Vector2( 0.0f + kNameTexU, 1.0f - idx * kRelivantTexWidth / kTexWidth), 
				};														
				
				// find the left and right scroll arrows
				FamilyLeftScrolls[i] = tab.FindChild("LeftArrow");
				if( FamilyLeftScrolls[i] != null )
				{
					FamilyLeftScrolls[i].GetComponent<MeshFilter>().mesh.uv = leftArrow;
				}
				
				FamilyRightScrolls[i] = tab.FindChild("RightArrow");
				if( FamilyRightScrolls[i] != null )
				{
					FamilyRightScrolls[i].GetComponent<MeshFilter>().mesh.uv = rightArrow;
				}
				BackButtons[i] = tab.FindChild("Back");
				// Back and Logo children must exist on every non-null tab; the arrows are
				// optional.
				BackButtons[i].GetComponent<MeshFilter>().mesh.uv = backButton;
				LogoButtons[i] = tab.FindChild("Logo");
				LogoButtons[i].GetComponent<MeshFilter>().mesh.uv = logoTexCoords;
				
				idx++;
			}
		}
				
		// show the this controller
		OnGameStateGotFocus( Args ); 
	}
	
	void OnEnable()
	{
		// On first activation OnEnable runs before Start, while FamilyMembers is still null. This
		// call then only stores Args, and Start repeats it.
		OnGameStateGotFocus( Args );	
	}
		
	public override void OnGameStateGotFocus( GameStateArgs args )
	{	
		// Stored before the guards, so a call that arrives too early is replayed with these args
		// from Start.
		Args = args as FamilyControllerArgs;
		
		if( FamilyMembers == null )
			return;
			
		if( FamilyMembers.Length != Constants.kMaxLevels )
			return;
			
		if( args == null )
			args = FamilyControllerArgs.Default;
			
		FamilyControllerArgs fArgs = (FamilyControllerArgs)args;		
				
		// show which family members are highlighted
		int fbLayer = LayerMask.NameToLayer("FamilyLight_Dark");
		int fbLayerHighlight = LayerMask.NameToLayer("FamilyLight_Bright");
		// Runs through MaxLevelPlayed inclusive, so that value must stay below kMaxLevels. Status
		// 2 gets the bright layer, anything else the dark one.
		for( int i = 0; i <= Settings.MaxLevelPlayed; i++ )
		{
			// only do it for valid targets
			if( LevelTargets.IsValidTarget( i ) && FamilyMembers[i] != null )
			{	
				int status = Settings.getLevelPlayedStatus( i );
				
				if( status == 2 )
				{
					// the golden light
					Helpers.SetLayerRecursively( FamilyMembers[i], fbLayerHighlight );
				}
				else
				{
					Helpers.SetLayerRecursively( FamilyMembers[i], fbLayer );
				}
			}
		}
		
		// figure out the highest family/tab the user has accessed
		// setup vars for scrolling
		FullTabWidth = Tabs[0].collider.bounds.extents.x * 2.0f; // should be the same
		
		// A non-negative TabIndex shows only that tab with its arrows hidden. The default -1 shows
		// every unlocked tab.
		if( fArgs.TabIndex >= 0 )
		{						
			// turn on the tabs we need to look at
			for( int i = 0; i < Tabs.Length; i++ )
			{
				if( Tabs[i] != null )
				{					
					if( i == fArgs.TabIndex )
					{					
						Tabs[i].gameObject.SetActiveRecursively( true );
						
						// turn off the scroll buttons
						if( FamilyLeftScrolls[i] != null )
							FamilyLeftScrolls[i].gameObject.SetActiveRecursively( false );	
						if( FamilyRightScrolls[i] != null )
							FamilyRightScrolls[i].gameObject.SetActiveRecursively( false );	
					}
					else	
					{
						Tabs[i].gameObject.SetActiveRecursively( false );
					}
				}
			}
		
			// Dragging may go 20% of a tab width either side; a tab 10 units wide allows ±2.
			MaxViewerPosition = Tabs[ fArgs.TabIndex ].position.x + FullTabWidth * 0.20f;
			MinViewerPosition = Tabs[ fArgs.TabIndex ].position.x - FullTabWidth * 0.20f;			
			TargetViewerPosition = Tabs[ fArgs.TabIndex ].position;
		}
		else
		{	
			// Calculate the highest member we can see, if it is greater than the array size we will set the max tab to the last family member
			int maxAvailableFamily = Settings.MaxLevelPlayed / Constants.kNumMembersPerFamily;
			if( maxAvailableFamily >= Tabs.Length )
				maxAvailableFamily = Tabs.Length-1;
												
			// turn on the tabs we need to look at	
			for( int i = 0; i < Tabs.Length; i++ )
			{
				if( FamilyLeftScrolls[i] != null )
					FamilyLeftScrolls[i].gameObject.SetActiveRecursively( i <= maxAvailableFamily );
				if( FamilyRightScrolls[i] != null )
					FamilyRightScrolls[i].gameObject.SetActiveRecursively( i <= maxAvailableFamily );	
					
				if( Tabs[i] != null )
				{					
					Tabs[i].gameObject.SetActiveRecursively( i <= maxAvailableFamily );
				}
				
				// update family arrows
				if( FamilyRightScrolls[i] != null )
				{
					// The last reachable tab hides its right arrow, so paging stops there.
					if( i == maxAvailableFamily )
						FamilyRightScrolls[i].gameObject.SetActiveRecursively( false );
				}
			}
			
			// don't allow looking past the last family member
			MaxViewerPosition = Tabs[ 0 ].position.x + FullTabWidth * 0.20f;
			MinViewerPosition = Tabs[ maxAvailableFamily ].position.x - FullTabWidth * 0.20f;
			
			// Update our graphics
			int currIdx = !Settings.IsGamePurchased ? 0 : Settings.PlayerLevel / Constants.kNumMembersPerFamily;
			TargetViewerPosition = Tabs[ currIdx ].position;
		}

		
		// set the position
		Vector3 pos 		= Viewer.position;
		// Only x is taken from the target; the viewer keeps its placed y and z.
		pos.x				= TargetViewerPosition.x;	
		Viewer.position 	= pos;
	}
	
	// find the closest tab
	int ClosestTabIndex
	{
		get	
		{			
			float dist = float.MaxValue;
			// Stays -1 only if every tab is null. On ties the lower index wins.
			int foundIndex = -1;
			
			for( int i = 0; i < Tabs.Length; i++ )
			{
				Transform tab = Tabs[i];	
				if( tab != null )	
				{
					float currDist;
					Vector3 tabPos = tab.position;
					currDist = Mathf.Abs( tabPos.x - Viewer.position.x );
					if( currDist < dist )
					{
						dist = currDist;
						foundIndex = i;
					}
				}
			}					
			return foundIndex;
		}
	}	
	float ClosestPivot
	{
		get
		{
			return Tabs[ ClosestTabIndex ].position.x;
		}
	}	
	Transform ClosestTab
	{
		get
		{
			return Tabs[ ClosestTabIndex ];
		}
	}
	private int GetNextTabIndex( bool moveLeft, int currTab )
	{
		// Steps in the given direction and skips null tabs. If no tab lies that way it returns
		// currTab, so the view stays put.
		int d 			= moveLeft ? -1 : 1;
		int currIndex	= currTab + d;
		while( currIndex >= 0 && currIndex < Tabs.Length )
		{
			if( Tabs[currIndex] != null )
				return currIndex;
			currIndex += d;
		}			
		return currTab;
	}
	
	void Update()
	{	
		if( Input.GetMouseButtonDown(0) )
		{
			LastMouseDownPosition 	= Input.mousePosition;
			LastMouseUpPosition 	= Vector3.zero;
			// Drag offsets are measured from where the viewer stood at the press.
			LastViewerPosition 		= Viewer.position; 
			TargetViewerPosition 	= Viewer.position;
			MouseMoved 				= false;
		}
		else if( Input.GetMouseButtonUp(0) )
		{		
			LastMouseUpPosition 	= Input.mousePosition;
			LastViewerPosition 		= Vector3.zero; 
			
			// figure out the position we need to be in
			TargetViewerPosition.x 	= ClosestPivot;			
						
			// A tap needs both: no x change in any held frame, which would set MouseMoved, and a
			// total drag under the click threshold.
			if( !MouseMoved )
			{				
				Vector3 mouseDrag 	= LastMouseUpPosition - LastMouseDownPosition;
				
				if( mouseDrag.sqrMagnitude < Helpers.MouseStaticClickThresholdSq )
				{
					RaycastHit hitInfo;
					Ray mRay = Viewer.camera.ScreenPointToRay( Input.mousePosition );
					// The ray reaches 2 units past the main camera's near-to-far depth.
					float mDist = Camera.main.far - Camera.main.near + 2.0f;
					
					// Since this isn't the first screen, examine the family member buttons and characters for a tap
					int tabIndex 		= ClosestTabIndex;
					Transform leftArrow 	= FamilyLeftScrolls[tabIndex];
					Transform rightArrow 	= FamilyRightScrolls[tabIndex];
					Transform backArrow 	= BackButtons[tabIndex];
					Transform logo 			= LogoButtons[tabIndex];
					
					if( leftArrow != null && leftArrow.collider.Raycast( mRay, out hitInfo, mDist ) )
					{		
						Settings.soundAudioSource.PlayOneShot( Settings.ButtonClickedSound );
						
						// calculate the closest index
						int tIndex = 
							GetNextTabIndex( true, ClosestTabIndex );												
						TargetViewerPosition.x = Tabs[ tIndex ].position.x;
					}				
					else if( rightArrow != null && rightArrow.collider.Raycast( mRay, out hitInfo, mDist ) )
					{								
						Settings.soundAudioSource.PlayOneShot( Settings.ButtonClickedSound );
						
						// calculate the closest index
						int tIndex = 
							GetNextTabIndex( false, ClosestTabIndex );												
						TargetViewerPosition.x = Tabs[ tIndex ].position.x;
					}					
					else if( backArrow != null && backArrow.collider.Raycast( mRay, out hitInfo, mDist ) )
					{				
						Settings.soundAudioSource.PlayOneShot( Settings.ButtonClickedSound );
						
						// return to the start screen
						StateController.PopState();			
					}					
					else if( logo != null && logo.collider.Raycast( mRay, out hitInfo, mDist ) )
					{				
						Settings.soundAudioSource.PlayOneShot( Settings.ButtonClickedSound );
						
						// go to our web site!
						Application.OpenURL( Constants.kJalteLixUrl );
					}			
				}
			}
				
				
			LastMouseDownPosition 	= Vector3.zero;
		}

		else if( Input.GetMouseButton(0) )
		{			
			// Moving the viewer camera is now based on screen width
			float mouseMove 			= Input.mousePosition.x - LastMouseDownPosition.x;
			// A full-screen-width swipe moves one tab width. A 384 px drag on a 768 px screen
			// moves half a tab.
			float pctMoved				= Mathf.Abs(mouseMove) / Screen.width;
			Vector3 newViewPos			= LastViewerPosition;
			if( mouseMove < 0 )
			{
				newViewPos.x -= FullTabWidth * pctMoved;
				MouseMoved = true;
			}
			else if( mouseMove > 0 )
			{
				newViewPos.x += FullTabWidth * pctMoved;			
				MouseMoved = true;
			}
			
			// clamp
			newViewPos.x = Mathf.Max( newViewPos.x, MinViewerPosition );	
			newViewPos.x = Mathf.Min( newViewPos.x, MaxViewerPosition );	
			
			// move
			Vector3 viewPos 		= Viewer.position;
			// Each frame closes 4 × smoothDeltaTime of the gap, about 6.7% at 60 fps.
			viewPos.x				= Mathf.Lerp( viewPos.x, newViewPos.x, Time.smoothDeltaTime * 4.0f );	
			Viewer.position = viewPos;
		}
		else
		{				
			// NO TOUCH
			Vector3 viewPos 		= Viewer.position;
			viewPos.x				= Mathf.Lerp( viewPos.x, TargetViewerPosition.x, Time.smoothDeltaTime * 4.0f );	
			Viewer.position = viewPos;
		}
	}
}
