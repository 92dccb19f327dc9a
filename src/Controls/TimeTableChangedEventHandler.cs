namespace Fence.Controls
{
    public delegate void TimeTableChangedEventHandler(object sender, TimeTableEventArgs e);
}
