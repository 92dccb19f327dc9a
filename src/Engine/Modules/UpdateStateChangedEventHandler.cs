namespace Fence.Engine.Modules
{
    public delegate void UpdateStateChangedEventHandler(object sender, UpdateStateEventArgs e);
}
