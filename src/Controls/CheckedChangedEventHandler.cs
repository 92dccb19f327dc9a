using System;

namespace Fence.Controls
{
    /// <summary>
    /// Carries plain EventArgs with no extra data.
    /// </summary>
    public delegate void CheckedChangedEventHandler(object sender, EventArgs e);
}
