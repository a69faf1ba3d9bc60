namespace Rendario.Applications.Perseus.Plugin.ArrayTomo.Manager
{
    /// <summary>
    /// Which frames an edit is applied to.
    /// </summary>
    public enum ApplyChangesOption
    {
        /// <summary>
        /// The edit is applied to all frames.
        /// </summary>
        ApplyToAll,

        /// <summary>
        /// The edit is applied to the current frame only.
        /// </summary>
        ApplyToCurrent,

        /// <summary>
        /// The edit is applied to the remaining frames.
        /// </summary>
        ApplyToRemaining,

        /// <summary>
        /// The edit is applied to the previous frames.
        /// </summary>
        ApplyToPrevious
    }
}
