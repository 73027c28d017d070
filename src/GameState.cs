/// <summary>
/// The screens the GameStateController can push; each has its own screen object.
/// </summary>
public enum GameState
{
	Mainmenu,
	Options,
	HowToPlay,
	Story,
	Gameplay,
	Families,
	Credits,
	ResetDialog,
	LevelSelect,
	AppQuit
};
