/// <summary>
/// Picks one of two horizontal directions: right-to-left or left-to-right.
/// </summary>
public enum FlipMode
{
	RightToLeft,
	LeftToRight
};
