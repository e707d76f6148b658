/// <summary>
/// Three direction choices with fixed values 0, 1 and 2.
/// </summary>
public enum Direction
{
	Forward = 0,
	Right = 1,
	Up = 2,
}
