namespace Fence.Engine.Entities
{
    public enum SwitchState
    {
        On,
        Off,
        /// <summary>
        /// Unset is separate from On and Off, so a switch can hold no explicit choice.
        /// </summary>
        Unset
    }
}
