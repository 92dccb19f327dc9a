namespace Fence.Controls
{
    public delegate void DateChangedEventHandler(object sender, DateChangedEventArgs e);
}
