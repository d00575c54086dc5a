/// <summary>
/// Holds one cast hit: its index, distance and name.
/// </summary>
struct casthit
{
	public int index;
	public float distance;
	public string name;
}
