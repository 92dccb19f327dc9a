using System;
namespace Fence.Controls
{
    public delegate void MasterFinishedEventHandler(object sender, EventArgs e);
}
