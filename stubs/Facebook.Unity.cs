// Stand-in for Facebook's Unity SDK: ClientsManager only names its namespace in a using.
namespace Facebook.Unity
{
    /// <summary>
    /// A namespace only reaches another assembly through a type; this one carries it.
    /// </summary>
    internal class Placeholder
    {
    }
}
