using System;

namespace Fence.Engine.db
{
    /// <summary>
    /// Carries plain EventArgs with no extra data.
    /// </summary>
    public delegate void FilterStatusChangedEventHandler(object sender, EventArgs e);
}
