public class FamilyControllerArgs : GameStateArgs
{
	public FamilyControllerArgs()
	{
	}
	
	// create a static read only field that'll never get changed.
	public static readonly FamilyControllerArgs Default = new FamilyControllerArgs();
	
	/// <summary>
	/// -1 means no fixed tab, so every unlocked family is shown.
	/// </summary>
	public int	TabIndex = -1;
};
