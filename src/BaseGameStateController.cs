using UnityEngine;

/// <summary>
/// Base class for the arguments passed to a game state when it obtains focus.
/// </summary>
public abstract class GameStateArgs 
{
	protected GameStateArgs()
	{
	}
};

/// <summary>
/// Base for screens driven by the state stack. Both focus handlers do nothing unless overridden.
/// </summary>
public abstract class BaseGameStateController : MonoBehaviour
{
	protected BaseGameStateController() 
	{
	}
	
	// called by the GameController when a new state obtains focus
	public virtual void OnGameStateGotFocus( GameStateArgs args )
	{}
	
	// called by the GameController when a state loses focus (i.e. a new state is pushed)
	public virtual void OnGameStateLostFocus( )
	{}
};
