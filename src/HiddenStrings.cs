// Stand-in for the hidden-string lookup: the program's own strings sit behind numeric ids.
// It holds no data and decodes nothing; each id gives a placeholder made from the id alone.
public static class Class4
{
    public static string VkOzaiIyp6(int id)
    {
        return "[" + id + "]";
    }
}

public static class StringTable
{
    public static string Get(int id) { return Class4.VkOzaiIyp6(id); }
}

public static class StringStore
{
    public static string Get(int id) { return Class4.VkOzaiIyp6(id); }
}

public static class StringResources
{
    public static string GetString(int id) { return Class4.VkOzaiIyp6(id); }
}

public static class RuntimeInit
{
    public static void Run() { }

    public static void Initialize() { }
}
