/*
 * Holds translated strings by id in a single shared dictionary; looking up an id with no entry
 * gives null.
 */
using System.Collections.Generic;

public class LocalizationManager
{
    public static readonly LocalizationManager instance = new LocalizationManager();
    public readonly Dictionary<string, string> strings = new Dictionary<string, string>();

    public string GetString(string id)
    {
        return strings.GetValueOrDefault(id);
    }
}
