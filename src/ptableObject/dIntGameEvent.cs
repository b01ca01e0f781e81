namespace ptableObject
{
    /// <summary>
    /// The base that IGameEvent&lt;T&gt; extends.
    /// </summary>
    public interface dIntGameEvent
    {
    }
}
