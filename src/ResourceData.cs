/// <summary>
/// An empty class that declares no fields, methods or constructors.
/// </summary>
public class ResourceData {
}
