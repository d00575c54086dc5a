/// <summary>
/// Nine touch regions, including Shoot, Zoom and Aim, with Top as zero.
/// </summary>
public enum TouchPosition
{
	Top = 0,
	Middle = 1,
	Bottom = 2,
	TopLeft = 3,
	Shoot = 4,
	MiddleLeft = 5,
	Zoom = 6,
	BottomLeft = 7,
	Aim = 8,
}
