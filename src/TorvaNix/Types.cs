namespace TorvaNix
{
    /// <summary>Page size of the output; the names are stored in the settings files.</summary>
    public enum PageSizeType
    {
        Default,
        A4H,
        A4Z,
        First,
        Custom
    }

    /// <summary>One PDF for each input, or all inputs in one PDF.</summary>
    public enum ToMode
    {
        OneTo1,
        NTo1
    }

    public delegate void UpdateState();
}
