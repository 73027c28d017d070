/// <summary>
/// Which how-to tab to show and which buttons; the defaults are what the options screen opens.
/// </summary>
public class HowToControllerArgs : GameStateArgs
{
	public HowToControllerArgs()
	{
	}
	
	public int TabIndex = 0;
	public bool BackButtonVisible = true;
	public bool PlayButtonVisible = false;
};
