namespace Fence.Controls
{
    public delegate void MasterPageChangedEventHandler(object sender, MasterPageChangedEventArgs e);
}
