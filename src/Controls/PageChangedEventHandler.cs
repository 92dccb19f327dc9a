namespace Fence.Controls
{
    public delegate void PageChangedEventHandler(object sender, PageChangedEventArgs e);
}
