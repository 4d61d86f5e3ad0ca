namespace PelraZo.ElementUtils.StorageClasses;

/// <summary>
/// The role of a member in a truss.
/// </summary>
public enum CNCElementType
{
	None,
	Chord,
	Web
}
