using System.Collections.Generic;

/// <summary>
/// Last-in first-out stack used by the GameStateController for its states and screen objects.
/// </summary>
public class GenericStack<T> : Stack<T>
{
	public GenericStack(int capacity) : base(capacity)
	{
	}
};
