/// <summary>
/// Six corner and top/bottom-middle placements, plus None as the zero value.
/// </summary>
public enum Alignment
{
	None = 0,
	LeftTop = 1,
	RightTop = 2,
	LeftBot = 3,
	RightBot = 4,
	MiddleTop = 5,
	MiddleBot = 6,
}
