using System;
namespace Fence.Controls
{
    public delegate void MasterCancelledEventHandler(object sender, EventArgs e);
}
