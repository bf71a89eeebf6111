/// <summary>
/// Base for entries whose string id each subclass must supply.
/// </summary>
public abstract class DatabaseEntry
{
    public abstract string id { get; }
}
