namespace Fence.Controls
{
    /// <summary>
    /// Lists the guide pages in the order they are declared, ending with Done.
    /// </summary>
    public enum GuideMasterPage
    {
        ChooseFilters,
        SetTimeTable,
        SetBlockPage,
        Done
    }
}
