/// <summary>
/// An empty class with no fields or methods, holding no state.
/// </summary>
public class GameResR {
}
