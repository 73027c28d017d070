/// <summary>
/// Which question the reset dialog asks, and so what its Yes does.
/// </summary>
public enum TextType
{
	Reset,
	ResetTextForLevelSelect,
	PracticeMode,
	ChallengeMode
};
