/// <summary>
/// Lists the four outline shapes a diagram node can take.
/// </summary>
public enum NodeShape
{
	Oval,
	Rectangle,
	RoundedRect,
	Diamond
}
